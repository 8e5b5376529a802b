namespace GooglePlayGames.BasicApi.Nearby
{
    /**
     * Status codes that can be returned to the callback passed into
     * {@link INearbyConnectionClient.initialize()}
     */
    public enum InitializationStatus
    {
        /**
         * The library was successfully initialized and may now be used. This status
         * should be expected by app code when initialization succeeds.
         */
        Success = 0,

        /**
         * The user will need to update the Google Play services application before
         * Nearby Connections can be used by this library. The app code will generally
         * want to show a dialog with a link to the Play store in this condition in
         * order to obtain the needed update.
         */
        VersionUpdateRequired = 1,

        /**
         * There was an internal error in initializing the library. Usually it is not
         * possible to fix this by action within the app.
         */
        InternalError = 2,
    }
}

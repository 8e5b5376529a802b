namespace GooglePlayGames.BasicApi.Events
{
    /**
     * The visibility of a given event. Events which are {@link #VISIBILITY_HIDDEN}
     * are not returned from the data APIs by default. These events can be used
     * when tracking internal events not interesting to the user in the user
     * interface, for example.
     */
    public enum EventVisibility
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a valid visibility.
        /// </summary>
        Hidden = 1,
        Revealed = 2,
    }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Result of the default user interface selection.
    /// </summary>
    public enum SelectUIStatus
    {

        /// <summary>
        /// Positive values are user outcomes and negative ones are errors, while 0 matches no
        /// member.
        /// </summary>
        SavedGameSelected = 1,           // The user selected a game to save or load.
        UserClosedUI = 2,                // The user closed the UI without selecting a saved game.
        InternalError = -1,
        TimeoutError = -2,
        AuthenticationError = -3,
        BadInputError = -4,
    }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// The status of a read or write request for SavedGames.
    /// </summary>
    public enum SavedGameRequestStatus
    {
        /// <summary>
        /// Success is 1 and errors are negative, so the default 0 is neither. Check for Success
        /// explicitly.
        /// </summary>
        Success = 1,                     // Successful - anticipate a valid response entity.
        TimeoutError = -1,               // Codes below 0 indicate errors.
        InternalError = -2,
        AuthenticationError = -3,
        BadInputError = -4,
    }
}

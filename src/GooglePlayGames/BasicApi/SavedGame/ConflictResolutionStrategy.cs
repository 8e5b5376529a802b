namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// A default resolution strategy, specifying whether or not the API should automatically
    /// resolve the conflict based on the strategy, or whether the OnGameSaveConflict method should
    /// be called with the details of the conflict.
    /// </summary>
    public enum ConflictResolutionStrategy
    {
        /// <summary>
        /// When saving, if the a newer copy is found, the game which has recorded the most amount
        /// of time spent playing is used.  This is useful for games whose data cannot be easily
        /// merged (client-side replay games are a good example)
        /// </summary>
        UseLongestPlaytime = 0,         // LONGEST_PLAYTIME

        /// <summary>
        /// Always use the original game saved.
        /// </summary>
        UseOriginal = 1,                // USE_ORIGINAL

        /// <summary>
        /// Always use the unmerged game saved.
        /// </summary>
        UseUnmerged = 2,                // USE_UNMERGED
    }
}

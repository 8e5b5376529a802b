namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// An object used to resolve the conflict, used by the ConflicCallback.
    /// </summary>
    public interface IConflictResolver
    {
        /// <summary>
        /// Choose which metadata should be used to resolve the conflict.  This can be either the
        /// original or unmerged metadata.
        /// </summary>
        /// <param name="chosenMetadata">The metadata to be selected</param>
        void ChooseMetadata(ISavedGameMetadata chosenMetadata);
    }
}

using System;

namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// Metadata about a saved game. The metadata is everything about a saved game that is not the
    /// blob of binary data.  That is, name, image, time played, etc.  The metadata allows a better
    /// UI experience for the user, without explicitly loading the game data.  You can use the
    /// metadata about a saved game to do things like pick the one to resolve a conflict, or show
    /// the user a list of saved games.
    /// </summary>
    public interface ISavedGameMetadata
    {
        /// <summary>
        /// Return whether or not this game record is open, that is, whether it was retrieved
        /// from the server and can be read or committed.
        /// </summary>
        /// <returns><c>true</c>, if the game is open, <c>false</c> otherwise.</returns>
        bool IsOpen { get; }

        /// <summary>
        /// Gets the unique filename for this saved game.  This value will not be
        /// <c>null</c>.
        /// </summary>
        /// <returns>The filename.</returns>
        string Filename { get; }

        /// <summary>
        /// Gets the description given to this saved game.
        /// </summary>
        /// <returns>The description.</returns>
        string Description { get; }

        /// <summary>
        /// Gets the cover image URL. If there is no image URL associated with this saved game - so
        /// the game will not show a markup image, this returns <c>null</c>
        /// </summary>
        /// <returns>The cover image URL.</returns>
        string CoverImageURL { get; }

        /// <summary>
        /// Gets the total time played for this game.
        /// </summary>
        /// <returns>The total time played.</returns>
        TimeSpan TotalTimePlayed { get; }

        /// <summary>
        /// Gets the timestamp for the last modification to this game saved, expressed in UTC.
        /// </summary>
        /// <returns>The last modified timestamp.</returns>
        DateTime LastModifiedTimestamp { get; }
    }
}

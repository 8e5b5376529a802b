using System;
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// A delegate that is called when a conflict between two saved games is detected.  The
    /// resolver should be called to resolve the conflict.
    /// </summary>
    public delegate void ConflictCallback(
        IConflictResolver resolver,
        ISavedGameMetadata original,
        byte[] originalData,
        ISavedGameMetadata unmerged,
        byte[] unmergedData);

    /// <summary>
    /// Results come back through callbacks carrying SavedGameRequestStatus. The exceptions are
    /// ShowSelectSavedGameUI, which uses SelectUIStatus, and Delete, which reports nothing back.
    /// ReadBinaryData and CommitUpdate need metadata whose IsOpen is true, so one of the open calls
    /// must complete with Success first. Check for Success explicitly, since its value is 1 and
    /// errors are negative.
    /// </summary>
    public interface ISavedGameClient
    {
        /// <summary>
        /// Opens the saved game with the specified filename.  This creates it if it does not exist.
        /// In the case of a conflict, the conflict resolution strategy parameter is used to
        /// determine how to proceed.  Typically this involves picking one of two saved games, and
        /// optionally taking the maximum of the played time recorded for the game.
        ///
        /// <para>This call will block until the saved game is opened and ready to use, or
        /// an error occurs.  The callback returns SavedGameRequestStatus.Success if the game is
        /// ready to be read or written, otherwise the error specified in the callback will occur.
        /// </para>
        /// <para>
        /// Opening a snapshot for writing marks that snapshot as the most recently used. If you
        /// open a snapshot for reading, it will not be marked as the most recently used snapshot.
        /// </para>
        /// </summary>
        /// <param name="filename">The unique filename.</param>
        /// <param name="source">The source of the saved game, which can come from the network or
        /// local cache.</param>
        ///
        /// <param name="resolutionStrategy">Resolution strategy in case of conflict.</param>
        /// <param name="callback">Callback to be called when the request is
        /// completed.</param>
        void OpenWithAutomaticConflictResolution(
            string filename,
            DataSource source,
            ConflictResolutionStrategy resolutionStrategy,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

        /// <summary>
        /// Opens a game with the specified filename. The {@code
        /// completedCallback} will be called. If there is no saved game with the
        /// filename, one will be created when the metadata is committed to the cloud,
        /// through the call to CommitUpdate.  In case a conflict is detected, the
        /// conflictCallback is invoked with the resolver, original metadata, and
        /// unmerged metadata.
        /// </summary>
        /// <param name="filename">The unique filename associated with the game.</param>
        /// <param name="source">The source of the saved game.  If CacheOrNetwork,
        /// it will try to read first from the cache, and if not then pull over the
        /// network.  If NetworkOnly, it will pull from the network, returning an error
        /// if it could not be found.</param>
        /// <param name="prefetchDataOnConflict">If set to true, the implementation should read the
        /// binary data for each conflict, and pass it in as the originalData and unmergedData
        /// on the ConflictCallback.  This allow the client to resolve the conflict without
        /// doing an additional read.</param>
        /// <param name="conflictCallback">Callback to be called in case of a conflict detected.</param>
        /// <param name="completedCallback">Callback to be called when the request is completed.</param>
        void OpenWithManualConflictResolution(
            string filename,
            DataSource source,
            bool prefetchDataOnConflict,
            ConflictCallback conflictCallback,
            Action<SavedGameRequestStatus, ISavedGameMetadata> completedCallback);

        /// <summary>
        /// Reads the binary data associated with the SavedGameMetadata.  The metadata must be "open",
        /// which means that it was retrieved by way of CommitUpdate or one of the accessor
        /// methods where the source src is specified (which means the metadata was read from the server).
        /// </summary>
        /// <param name="metadata">Metadata.</param>
        /// <param name="completedCallback">Completed callback.</param>
        void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback);

        /// <summary>
        /// Show the default UI for displaying saved game records.  The provided callback will be
        /// invoked with the selected game record (if chosen) when the UI is returned.  The callback
        /// will be passed back a null game if the user cancelled it.  Typically this is used for
        /// when a game is being loaded.  If you want to create a new saved game with this method,
        /// specify showCreateSaveUI.  If you want support for deletion, specify showDeleteSaveUI.
        ///
        /// This call will block while the UI is shown, and return SelectUIStatus.UserClosedUI if the
        /// user hit the back button, otherwise the saved game metadata is populated.  Typically this
        /// callback is used to launch the OpenSavedGame method.
        /// </summary>
        /// <param name="uiTitle">A title for the user interface shown.</param>
        /// <param name="maxDisplayedSavedGames">A maximum number of displayed saved games shown in the UI.</param>
        /// <param name="showCreateSaveUI">Whether to show an option to create a new saved game.</param>
        /// <param name="showDeleteSaveUI">Whether to show an option to delete a saved game.</param>
        /// <param name="callback">A callback to handle the response.</param>
        void ShowSelectSavedGameUI(
            string uiTitle,
            uint maxDisplayedSavedGames,
            bool showCreateSaveUI,
            bool showDeleteSaveUI,
            Action<SelectUIStatus, ISavedGameMetadata> callback);

        /// <summary>
        /// Commit the updated saved game.  Other clients will be notified of this update.  This
        /// operation is atomic - the metadata and the data are committed together.
        /// </summary>
        /// <param name="metadata">The saved game.  The metadata must be "open", which means that it
        /// was retrieved by way of OpenSavedGame or one of the accessor methods where the source src is
        /// specified (which means the metadata was read from the server).</param>
        /// <param name="updateForMetadata">The set of updates, for example changing the markup
        /// image, or played time. </param>
        /// <param name="updatedBinaryData">The updated binary representation of the saved game data.</param>
        /// <param name="callback">The result of the commit operation, which if successful, will
        /// include the updated metadata about the saved game.</param>
        void CommitUpdate(
            ISavedGameMetadata metadata,
            SavedGameMetadataUpdate updateForMetadata,
            byte[] updatedBinaryData,
            Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

        /// <summary>
        /// Fetch all of the saved games for this user.  Typically this is used by UI functions where
        /// the user will pick a subset for further operations.
        /// </summary>
        ///
        /// <param name="source">The source of the game record (cache or cache and network).</param>
        /// <param name="callback">The callback function, returns a list of game records.</param>

        void FetchAllSavedGames(
            DataSource source,
            Action<SavedGameRequestStatus, List<ISavedGameMetadata>> callback);
        /// <summary>
        /// 주어진 저장된 게임 메타 데이터를 삭제합니다. 필요하지 않은 저장된 게임을 삭제하는 데 유용합니다.
        /// </summary>
        /// <param name="metadata">Metadata to delete.</param>
        void Delete(ISavedGameMetadata metadata);
    }
}

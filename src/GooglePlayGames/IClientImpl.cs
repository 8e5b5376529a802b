/*
 * Declares internal contracts for a platform client: building a platform configuration, creating a
 * token client per player ID, and fetching player stats through a native API client pointer, plus
 * a delegate for reporting progress.
 */
using System;

namespace GooglePlayGames
{
    internal interface IClientImpl
    {
        GooglePlayGames.Native.PInvoke.PlatformConfiguration CreatePlatformConfiguration();

        TokenClient CreateTokenClient(string playerId, bool reset);

        void GetPlayerStats(IntPtr apiClientPtr, Action<BasicApi.CommonStatusCodes, BasicApi.PlayerStats> callback);
    }

    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);

    internal interface TokenClient
    {

        string GetEmail();

        string GetAccessToken();

        /// <summary>
        /// This overload delivers the address with a status code through a callback instead of
        /// returning it.
        /// </summary>
        void GetEmail(Action<BasicApi.CommonStatusCodes, string> callback);

        void GetIdToken(string serverClientId, Action<string> idTokenCallback);

        void SetRationale(string rationale);
    }
}

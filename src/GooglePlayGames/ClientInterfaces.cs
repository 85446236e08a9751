/*
 * Declares internal contracts. A client implementation creates a platform configuration and a
 * token client. The token client returns the player's email and access token, and it returns an
 * authorization code and an ID token for a given server client id.
 */
using System;
using GooglePlayGames.Native.PInvoke;

namespace GooglePlayGames
{
    internal interface IClientImpl
    {
        PlatformConfiguration CreatePlatformConfiguration();

        TokenClient CreateTokenClient();
    }

    /// <summary>
    /// Reports progress for one id and gets a bool result through the callback.
    /// </summary>
    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);

    internal interface TokenClient
    {
        string GetEmail();

        string GetAccessToken();

        string GetAuthorizationCode(string serverClientId);

        string GetIdToken(string serverClientId);
    }
}

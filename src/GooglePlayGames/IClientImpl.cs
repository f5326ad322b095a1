/*
 * Internal contract for platform pieces: it builds a PlatformConfiguration, creates a TokenClient
 * for a player ID with a reset flag, and fetches player stats through a status callback.
 */
using System;

using GooglePlayGames.Native;
using GooglePlayGames.Native.PInvoke;
using GooglePlayGames;
using GooglePlayGames.BasicApi;


using UnityEngine;

namespace GooglePlayGames {
 internal interface IClientImpl {
        PlatformConfiguration CreatePlatformConfiguration();

        TokenClient CreateTokenClient(string playerId, bool reset);

        void GetPlayerStats(IntPtr apiClientPtr,
            Action<CommonStatusCodes, PlayerStats> callback);
    }
}

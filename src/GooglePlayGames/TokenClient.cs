/*
 * Internal account-token contract: the email, either returned or sent to a status callback, an
 * access token, an ID token for a server client ID, and a rationale string.
 */
using System;


using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{

    internal interface TokenClient {

        string GetEmail();
        void GetEmail(System.Action<CommonStatusCodes, string> callback);

        string GetAccessToken();

        void GetIdToken(String serverClientId, System.Action<string> idTokenCallback);

        void SetRationale(string rationale);

    }
}

namespace GooglePlayGames
{
    using System;

    /// <summary>
    /// Token client for getting access and identity tokens.
    /// </summary>
    internal interface TokenClient
    {
        /// <summary>
        /// Two overloads: this one returns directly, the other delivers a status code with the
        /// address.
        /// </summary>
        string GetEmail();

        void GetEmail(Action<GooglePlayGames.BasicApi.CommonStatusCodes, string> callback);

        string GetAccessToken();

        void GetIdToken(string serverClientId, Action<string> idTokenCallback);

        void SetRationale(string rationale);
    }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// ReadCacheOrNetwork is 0, so it is the default value of an unset DataSource field.
    /// </summary>
    public enum DataSource
    {
        /**
         * <summary> ReadCacheOrNetwork </summary>
         * Return data from the local cache if it is available.
         */
        ReadCacheOrNetwork = 0,

        /**
         * <summary> ReadNetworkOnly </summary>
         * Force a fetch from the server.
         */
        ReadNetworkOnly = 1
    }
}

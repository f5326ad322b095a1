namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    using GoogleMobileAds.Api;

    /// <summary>
    /// Asset keys come from GetAvailableAssetNames. Images come back as raw bytes and text as
    /// strings, so each key must be read with the getter that matches its asset. PerformClick and
    /// RecordImpression report user interaction for the ad.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Gets the template id.
        /// </summary>
        /// <returns>The template id.</returns>
        string GetTemplateId();

        /// <summary>
        /// Gets the image given its corresponding asset key.
        /// </summary>
        /// <returns>The image.</returns>
        /// <param name="key">Key given for a particular asset.</param>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gets the set of available asset names.
        /// </summary>
        /// <returns>The available asset names.</returns>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Gets the asset value corresponding to the given key.
        /// </summary>
        /// <returns>The asset.</returns>
        /// <param name="key">Key.</param>
        string GetText(string key);

        /// <summary>
        /// Performs the click for the given asset.
        /// </summary>
        /// <returns>The click.</returns>
        /// <param name="assetName">Asset name.</param>
        void PerformClick(string assetName);

        /// <summary>
        /// Records impression for this custom native ad.
        /// </summary>
        void RecordImpression();
    }
}

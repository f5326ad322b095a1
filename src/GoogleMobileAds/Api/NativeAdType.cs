namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Native type used for native advanced ads.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// A <c>NativeTemplateAd</c>; native templates are customizable in look and feel
        /// but not in structure.
        /// </summary>
        CustomTemplate,
    }
}

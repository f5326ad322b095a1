namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Purchase resolution type.
    /// </summary>
    public enum PurchaseResolutionType {

        /// <summary>
        /// Members are unnumbered, so Failure is 0 and is the default value.
        /// </summary>
        Failure, Success, Cancelled,
        InvalidProduct
    }
}

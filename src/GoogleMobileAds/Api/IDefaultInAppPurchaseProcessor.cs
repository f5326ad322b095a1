/*
 * Contracts for in-app purchases. A custom processor receives each purchase and records its
 * resolution against a product ID. A default processor validates SKUs and handles completed
 * results, which expose FinishPurchase, and it supplies the Android public key.
 */
namespace GoogleMobileAds.Api
{
    public interface ICustomInAppPurchase
    {
        string ProductId { get; }
        void RecordResolution(PurchaseResolutionType resolution);
    }

    public interface ICustomInAppPurchaseProcessor
    {
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }

    public interface IDefaultInAppPurchaseProcessor
    {
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);
        bool IsValidPurchase(string sku);

        string AndroidPublicKey { get; } // The Base64 Encoded public key available from the play store.
    }

    public interface IInAppPurchaseResult
    {
        string ProductId { get; } 

        void FinishPurchase();
    }
}

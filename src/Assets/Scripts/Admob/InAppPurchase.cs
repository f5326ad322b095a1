/*
 * Sells football team unlocks through Unity IAP and records each completed purchase locally
 * through DataManager. Start initializes the store once, registering every team ID as a
 * non-consumable product. BuyProductID stores the caller's status Text and MenuManager, then
 * starts a purchase. The store later answers through ProcessPurchase or OnPurchaseFailed, which
 * write to that stored Text. Because only BuyProductID sets _buyInfo and _menuManager, it must run
 * on an instance before that instance receives purchase callbacks.
 */
using System;
using System.Linq;
using Assets.Scripts.Managers;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

namespace Assets.Scripts.Admob
{
    public class InAppPurchase : MonoBehaviour, IStoreListener
    {
        /// <summary>
        /// Static, so the controller is shared by every instance and outlives a single component;
        /// Start skips initialization once it is set.
        /// </summary>
        private static IStoreController m_StoreController;
        private static IExtensionProvider m_StoreExtensionProvider;
        private Text _buyInfo;
        private MenuManager _menuManager;
        private DataManager _dataManager;

        /// <summary>
        /// Each ID is registered with the store and later matched against purchased IDs exactly,
        /// including case.
        /// </summary>
        private static string[] _products = new[]
        {
            "england_arsenal",
            "turkish_basaksehir",
            "german_bayernmunich",
            "turkey_besiktas",
            "german_borussiadortmund",
            "turkey_bursaspor",
            "england_chelsea",
            "england_crystalpalace",
            "england_everton",
            "turkey_fenerbahce",
            "turkey_galatasaray",
            "turkish_genclerbirligi",
            "german_herthaberlin",
            "turkish_kasimpasa",
            "turkish_kayserispor",
            "german_koln",
            "turkey_konyaspor",
            "england_leicestercity",
            "german_leverkusen",
            "england_liverpool",
            "german_mainz05",
            "england_manchestercity",
            "england_manchesterunited",
            "german_monchengladbach",
            "turkish_rizespor",
            "german_schalke04",
            "england_southampton",
            "england_tottenham",
            "turkey_trabzonspor",
            "england_westhamunited",
            "german_wolfsburg"
        };

        void Start()
        {
            // Tests only the controller rather than IsInitialized; InitializePurchasing repeats
            // the full check itself.
            if (m_StoreController == null)
            {
                InitializePurchasing();
            }

            // Each component gets its own DataManager; ProcessPurchase and both ownership checks
            // use it, so Start must have run first.
            _dataManager = new DataManager();
        }

        public void InitializePurchasing()
        {
            if (IsInitialized())
            {
                return;
            }

            var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

            foreach (var item in _products)
            {
                builder.AddProduct(item, ProductType.NonConsumable);
            }

            // Initialization is asynchronous and ends in OnInitialized or OnInitializeFailed,
            // which are both called on this instance.
            UnityPurchasing.Initialize(this, builder);
        }

        private bool IsInitialized()
        {
            // Both references arrive together in OnInitialized, so either both are set or neither
            // is.
            return m_StoreController != null && m_StoreExtensionProvider != null;
        }

        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            // Storing the controller makes later InitializePurchasing calls return early.
            m_StoreController = controller;
            m_StoreExtensionProvider = extensions;

            foreach (var prod in m_StoreController.products.all)
            {
                if (prod.hasReceipt)
                {
                }
            }
        }

        public void OnInitializeFailed(InitializationFailureReason error)
        {
        }

        public void OnPurchaseFailed(Product i, PurchaseFailureReason p)
        {
            Debug.Log("başarısız satın alma cevabı geldi");

           
            string failResult = string.Empty;

            // Any reason not listed here falls to the default and is shown as "Unknown".
            switch (p)
            {
                case PurchaseFailureReason.PurchasingUnavailable:
                    failResult = "PurchasingUnavailable";
                    break;

                case PurchaseFailureReason.ExistingPurchasePending:
                    failResult = "ExistingPurchasePending";
                    break;

                case PurchaseFailureReason.ProductUnavailable:
                    failResult = "ProductUnavailable";
                    break;

                case PurchaseFailureReason.SignatureInvalid:
                    failResult = "SignatureInvalid";
                    break;

                case PurchaseFailureReason.UserCancelled:
                    failResult = "UserCancelled";

                    break;

                case PurchaseFailureReason.PaymentDeclined:
                    failResult = "PaymentDeclined";
                    break;

                default:
                    failResult = "Unknown";
                    break;
            }

            _buyInfo.text = failResult;
        }

        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
        {
            
            Debug.Log("Satın alma cevabı geldi");
            // SingleOrDefault gives null for an ID missing from the list. It cannot throw here
            // because the list has no duplicate IDs.
            var product = _products.SingleOrDefault(p => string.Equals(p, e.purchasedProduct.definition.id, StringComparison.Ordinal));

            if (product != null)
            {
               // The purchased product ID is stored under the fixed league and team IDs, so
               // IsBuyAlreadyProduct can later find it by that key.
               _dataManager.WriteTeam((FootballEnum.League)FixedValues.LEAGUEID, FixedValues.TEAMID, e.purchasedProduct.definition.id);
               _buyInfo.text = "Ok. This is yours...";
               _menuManager.Open(FixedValues.TEAMID.ToString());
            }
            else
            {
               _buyInfo.text = string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", e.purchasedProduct.definition.id);
               
            }

            Debug.Log("Action çalıştı");
            // Complete tells the store the transaction is finished, so it is not delivered again.
            // This is returned for unrecognized products as well.
            return PurchaseProcessingResult.Complete;
        }

        public virtual void OnInitFaild(string value)
        {
            Debug.Log("IAP için OnInitFaild çalışt");
        }

        public virtual void OnFaild(string value)
        {
            Debug.Log("IAP için OnFaild çalışt");
        }

        public virtual void OnSucceed(string value)
        {
            Debug.Log("IAP için OnSucceed çalışt");
        }

        /// <summary>
        /// For example, "england_arsenal" is looked up in the initialized store. If it exists and
        /// can be bought, the text shows "Wait..." and the purchase starts. Otherwise, or before
        /// initialization, the text shows the problem message.
        /// </summary>
        public void BuyProductID(string productId, Text txt, MenuManager menuManager)
        {
            _buyInfo = txt;
            _menuManager = menuManager;

            if (IsInitialized())
            {
                // WithID finds only products registered from _products during initialization.
                Product product = m_StoreController.products.WithID(productId);
                if (product != null && product.availableToPurchase)
                {
                    _buyInfo.text = "Wait...";
                    m_StoreController.InitiatePurchase(product);
                }
                else
                {
                  _buyInfo.text = "Some problem when buy..";
                }
            }
            else
            {
                _buyInfo.text = "Some problem when buy..";
            }
        }

        /// <summary>
        /// Reads ownership from the local DataManager record written in ProcessPurchase, not from
        /// store receipts.
        /// </summary>
        public bool IsBuyAlreadyProduct(string key)
        {
            return _dataManager.CheckPlayThisTeam((FootballEnum.League)FixedValues.LEAGUEID, FixedValues.TEAMID, key);
        }

        public bool CheckForLogo(string key)
        {
            // Uses the single-key DataManager overload, with no league or team ID.
            return _dataManager.CheckPlayThisTeam(key);
        }
    }
}

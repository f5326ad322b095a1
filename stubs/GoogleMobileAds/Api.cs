// Stand-in for the AdMob plugin (GoogleMobileAds.Api): no ad service is reached. An ad with an ad
// unit id loads at once, a show prints "[ads] ..." and uses the load up; an empty id does not load.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class Reward : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class BannerView
    {
        readonly string adUnitId;
        bool loaded;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = !string.IsNullOrEmpty(adUnitId);
        }

        public void Show()
        {
            if (loaded)
            {
                Console.WriteLine("[ads] banner shown: " + adUnitId);
            }
        }

        public void Hide()
        {
            Console.WriteLine("[ads] banner hidden");
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = !string.IsNullOrEmpty(adUnitId);
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (loaded)
            {
                loaded = false;
                Console.WriteLine("[ads] interstitial shown: " + adUnitId);
            }
        }

        public void Destroy()
        {
            loaded = false;
        }
    }

    public class RewardBasedVideoAd
    {
        string adUnitId;
        bool loaded;

        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

        public event EventHandler<EventArgs> OnAdStarted;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.adUnitId = adUnitId;
            loaded = !string.IsNullOrEmpty(adUnitId);
            if (!loaded && OnAdFailedToLoad != null)
            {
                OnAdFailedToLoad(this, new AdFailedToLoadEventArgs { Message = "no ad unit id" });
            }
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>
        /// The video plays through: started, then rewarded.
        /// </summary>
        public void Show()
        {
            if (loaded)
            {
                loaded = false;
                Console.WriteLine("[ads] rewarded video shown: " + adUnitId);
                if (OnAdStarted != null)
                {
                    OnAdStarted(this, EventArgs.Empty);
                }
                if (OnAdRewarded != null)
                {
                    OnAdRewarded(this, new Reward());
                }
            }
        }
    }
}

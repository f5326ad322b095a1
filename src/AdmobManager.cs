/*
 * Loads banner, interstitial and rewarded-video ads once at startup, then gates each full-screen
 * show behind a static call counter. Start keeps the object alive across scene loads and requests
 * all three ad kinds. ShowInterstitial and ShowVideo count calls and show only once their counter
 * passes AdmobShowCount; after a show they reset the counter and request a fresh ad. The
 * rewarded-video callbacks write their status into TxtDescription, and SwitchAdmob picks a
 * full-screen path based on what is loaded.
 */
using Assets.Scripts.Leagues;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class AdmobManager : MonoBehaviour
{
    /// <summary>
    /// Threshold the counters must exceed: with 3, calls one through four only count, and the fifth
    /// call is the first that can show an ad.
    /// </summary>
    public const int AdmobShowCount = 3;
    public Text TxtDescription;
    /// <summary>
    /// Static, so these counts are shared by all instances and persist across scene loads.
    /// </summary>
    public static int BannerCount;
    public static int FullCount;
    public static int VideoCount;

    public string BannerID;
    public string FullID;
    public string VideoID;
    public bool IsTestAdmob;

    BannerView bannerView;
    InterstitialAd interstitial;

    // Use this for initialization
    void Start()
    {
        // Sahne Değişinde Bu da değişmesini önle
        DontDestroyOnLoad(gameObject);

        LoadBanner();
        LoadInterstitial();
        LoadVideo();
    }

    private void LoadVideo()
    {
        AdRequest request = new AdRequest.Builder().Build();

        // RewardBasedVideoAd.Instance is one shared object and this method runs again after every
        // video show, so removing the handlers first keeps each attached exactly once instead of
        // piling up duplicates.
        RewardBasedVideoAd.Instance.OnAdRewarded -= Instance_OnAdRewarded;
        RewardBasedVideoAd.Instance.OnAdFailedToLoad -= Instance_OnAdFailedToLoad;
        RewardBasedVideoAd.Instance.OnAdStarted -= Instance_OnAdStarted;

        RewardBasedVideoAd.Instance.OnAdRewarded += Instance_OnAdRewarded;
        RewardBasedVideoAd.Instance.OnAdFailedToLoad += Instance_OnAdFailedToLoad;
        RewardBasedVideoAd.Instance.OnAdStarted += Instance_OnAdStarted;

        RewardBasedVideoAd.Instance.LoadAd(request, VideoID);
    }

    void Instance_OnAdStarted(object sender, System.EventArgs e)
    {
        TxtDescription.text = "OnAdStarted";
    }

    void Instance_OnAdFailedToLoad(object sender, AdFailedToLoadEventArgs e)
    {
        TxtDescription.text = "OnAdFailedToLoad : " + e.Message;
    }

    void Instance_OnAdRewarded(object sender, Reward e)
    {
        TxtDescription.text = "OnAdRewarded";
    }

    private void LoadInterstitial()
    {

        interstitial = new InterstitialAd(FullID);
        AdRequest request = new AdRequest.Builder().Build();

        interstitial.LoadAd(request);
    }

    private void LoadBanner()
    {
        bannerView = new BannerView(BannerID, AdSize.Banner, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    public void ShowBanner()
    {
        bannerView.Show();
    }

    public void HideBanner()
    {
        bannerView.Hide();
    }

    public void ShowInterstitial()
    {
        // Past the threshold with no ad loaded, nothing is shown and the counter is not reset, so
        // the next call tries again.
        if (FullCount > AdmobShowCount)
        {
            if (interstitial.IsLoaded())
            {
                interstitial.Show();
                // Reset and reload happen only after an actual show, so each interstitial object
                // serves a single display and is destroyed before the next one is made.
                interstitial.Destroy();
                FullCount = 0;

                LoadInterstitial();
            }
        }
        else
            FullCount++;
    }

    public void ShowVideo()
    {
        if (VideoCount > AdmobShowCount)
        {
            if (RewardBasedVideoAd.Instance.IsLoaded())
            {
                RewardBasedVideoAd.Instance.Show();
                // The shared video object is reused rather than destroyed; LoadVideo re-requests
                // on it and rebinds the handlers.
                VideoCount = 0;

                LoadVideo();
            }
        }
        else
            VideoCount++;
    }

    internal void SwitchAdmob()
    {
        bool isInterstitial = interstitial.IsLoaded();
        bool isVideo = false;

        if (isInterstitial && isVideo)
        {
            System.Random rnd = new System.Random(System.DateTime.Now.Millisecond);
            if (rnd.Next(2) == 1)
                ShowInterstitial();
            else
                ShowVideo();
        }
        else if (isInterstitial)
            ShowInterstitial();
        else if (isVideo)
            ShowVideo();
    }
}

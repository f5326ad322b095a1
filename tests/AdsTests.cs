/*
 * Tests the ad manager on the Admob object: interstitials and rewarded videos print only on every
 * fifth show call, and the video writes its event names into TxtDescription. Both show counts
 * start at 0 in every test because GameTest resets them before the run starts.
 */
using UnityEngine;
using Xunit;

public class AdsTests : GameTest
{
    static AdmobManager admob
    {
        get { return GameObject.Find("Admob").GetComponent<AdmobManager>(); }
    }

    /// <summary>
    /// Returns only what these show calls printed, so each assertion sees one batch of calls and
    /// nothing from before it.
    /// </summary>
    string Capture(System.Action show, int times)
    {
        return Printed(() =>
        {
            for (int i = 0; i < times; i++)
            {
                show();
            }
        });
    }

    [Fact]
    public void J14_AdsShowEveryFifthCallAndTheVideoReportsItsEvents()
    {
        Assert.DoesNotContain("[ads]", Capture(admob.ShowInterstitial, 4));
        Assert.Contains("[ads] interstitial shown", Capture(admob.ShowInterstitial, 1));
        Assert.DoesNotContain("[ads]", Capture(admob.ShowInterstitial, 4));
        Assert.Contains("[ads] interstitial shown", Capture(admob.ShowInterstitial, 1));

        Assert.DoesNotContain("[ads]", Capture(admob.ShowVideo, 4));
        Assert.Contains("[ads] rewarded video shown", Capture(admob.ShowVideo, 1));
        // The rewarded event is the last one written, and the next frame prints the text under
        // Admob/TxtDescription.
        Assert.Equal("OnAdRewarded", admob.TxtDescription.text);
        Assert.Contains("Admob/TxtDescription: OnAdRewarded", Run("wait 1"));
    }

    [Fact]
    public void J14_AVideoWithoutAnAdUnitIdFailsToLoad()
    {
        // With an empty ad unit id, the fifth call reports the load failure instead of showing,
        // and a further five calls print no ad at all.
        admob.VideoID = "";
        Capture(admob.ShowVideo, 5);
        Assert.Equal("OnAdFailedToLoad : no ad unit id", admob.TxtDescription.text);
        Assert.DoesNotContain("[ads]", Capture(admob.ShowVideo, 5));
    }
}

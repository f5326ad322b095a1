/*
 * Tests the Play Games side: sign-in at start, the leaderboard and achievement lists, and the tier
 * that GameCenterManager unlocks for a value. PlayGamesPlatform.Instance keeps reported scores and
 * achievements by id, and GameTest clears them before each test. Each tier test reports one value
 * at a time and compares the ids that this single call unlocked.
 */
using System;
using System.Linq;
using Assets.Scripts;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class PlayGamesTests : GameTest
{
    static GameCenterManager gameCenter
    {
        get { return GameObject.Find("Admob").GetComponent<GameCenterManager>(); }
    }

    /// <summary>
    /// The achievement ids that one report call unlocked.
    /// </summary>
    static string[] Reported(Action report)
    {
        // Clearing first leaves only the ids this one call adds.
        PlayGamesPlatform.Instance.Achievements.Clear();
        report();
        return PlayGamesPlatform.Instance.Achievements.Keys.ToArray();
    }

    /// <summary>
    /// Each pair is a value and the tier it reaches, null for none.
    /// </summary>
    static void AssertTiers(Action<int> report, string prefix, params object[] pairs)
    {
        for (int i = 0; i < pairs.Length; i += 2)
        {
            // Pairs are flat as value then tier, and a null tier expects no id. Otherwise exactly
            // one id is expected, built as prefix + tier + "_ID", for example 5 with "5" gives
            // ACHIEVEMENT_OOPS_5_ID. A value past several thresholds therefore unlocks only its
            // highest tier.
            string tier = (string)pairs[i + 1];
            string[] expected = tier == null ? new string[0] : new[] { prefix + tier + "_ID" };
            Assert.Equal(expected, Reported(() => report((int)pairs[i])));
        }
    }

    [Fact]
    public void J2_StartSignsInToPlayGames()
    {
        // Startup has made Play Games the active social platform, signed in, and logged the
        // result.
        Assert.Same(PlayGamesPlatform.Instance, Social.Active);
        Assert.True(Social.localUser.authenticated);
        Assert.Contains("[log] Login : True", Output);
    }

    [Fact]
    public void J13_ButtonsListTheKeptScoresAndAchievements()
    {
        PlayRound();
        Run("press OnClickButton MenuPremierLeague");
        // The round from PlayRound scores 2 in the Premier League, and the leaderboard button
        // lists that kept score.
        Assert.Contains("[play games] LEADERBOARD_PREMIER_ID: 2", Run("press ShowLeaderboard"));
        Assert.Contains("[play games] ACHIEVEMENT_SCORE_10_ID: 100%", Run("press SaveAchievement", "press ShowAchievements"));
    }

    [Fact]
    public void OopsTiersAreInclusive()
    {
        // Inclusive: a value equal to a threshold reaches it, so 5 gives tier 5 while 4 stays at
        // tier 1, and 0 reaches nothing.
        AssertTiers(gameCenter.OpenOopsAchievements, "ACHIEVEMENT_OOPS_",
            0, null, 1, "1", 4, "1", 5, "5", 9, "5", 10, "10", 19, "10", 20, "20",
            49, "20", 50, "50", 99, "50", 100, "100", 999, "100", 1000, "1000");
    }

    [Fact]
    public void ComboTiersAreStrict()
    {
        // Strict: a value must exceed the threshold, so 10 stays at tier 1 and 11 reaches tier 10,
        // and 1 reaches nothing.
        AssertTiers(gameCenter.OpenChampionsAchievements, "ACHIEVEMENT_COMBO_",
            1, null, 2, "1", 10, "1", 11, "10", 20, "10", 21, "20", 50, "20", 51, "50",
            100, "50", 101, "100", 1000, "100", 1001, "1000");
    }

    [Fact]
    public void PlayCountTiersAreStrict()
    {
        AssertTiers(count =>
            {
                // The play count is read from FixedValues.PLAYINGCOUNT rather than passed in, so
                // the test sets it before each call.
                FixedValues.PLAYINGCOUNT = count;
                gameCenter.OpenPlayingCountAchievement();
            }, "ACHIEVEMENT_PLAY_",
            10, null, 11, "10", 100, "10", 101, "100", 1000, "100", 1001, "1000", 10000, "1000", 10001, "10000");
    }

    [Fact]
    public void ScoreTiersAreStrict()
    {
        // Same strict rule across six tiers, from 11 for tier 10 up to 10001 for tier 10000.
        AssertTiers(gameCenter.OpenScoreAchievements, "ACHIEVEMENT_SCORE_",
            10, null, 11, "10", 50, "10", 51, "50", 100, "50", 101, "100", 500, "100", 501, "500",
            1000, "500", 1001, "1000", 5000, "1000", 5001, "5000", 10000, "5000", 10001, "10000");
    }
}

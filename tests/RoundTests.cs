/*
 * Plays rounds of the stacking game through taps and checks the tower, the score and what a round
 * stores. Each tap's block is found by name, counting down from Block 9. TapOver waits frame by
 * frame until that block is over a target before tapping. Ends of rounds are checked against
 * stored league points, the play count, leaderboards, achievements and ad prints.
 */
using System.Linq;
using Assets.Scripts;
using Assets.Scripts.Managers;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class RoundTests : GameTest
{
    readonly DataManager data = new DataManager();

    static Transform Block(int index)
    {
        return GameObject.Find("Block " + index).transform;
    }

    [Fact]
    public void J9_ATapOverTheLastBlockSnapsAndATapOffCentreCuts()
    {
        Run("press Open 1", "wait 69");
        Color[] arsenal = new TeamProxy().GetTeam(1, 1).TeamColors;
        // Blocks take the team's colours by index: even blocks get colour 0 and odd blocks colour
        // 1.
        for (int i = 0; i < 10; i++)
        {
            Assert.All(Block(i).GetComponent<MeshFilter>().mesh.colors, c => Assert.Equal(arsenal[i % 2], c));
        }
        Assert.Null(GameObject.Find("magic"));

        // This tap snaps Block 9 to the centre at full size (2.5 by 0.6 by 2.5), scores 1 and
        // gives it a magic child.
        string snapped = Run("tap");
        Assert.Contains("ScoreText: 1", snapped);
        Assert.Contains("Tower/Block 9 at (0.00, 0.00, 0.00) size (2.50, 0.60, 2.50)", snapped);
        Assert.Same(Block(9), GameObject.Find("magic").transform.parent);

        // Ten frames later Block 8 is off centre, so the tap cuts it: the kept block and the
        // cut-off Cube add up to the full 2.5 depth, for example 2.2 + 0.3.
        Assert.Contains("ScoreText: 2", Run("wait 10", "tap"));
        Transform piece = GameObject.Find("Cube").transform;
        Assert.Equal(2.5f, Block(8).localScale.z + piece.localScale.z, 3);
        Assert.True(Block(8).localScale.z < 2.4f);
        Assert.Null(GameObject.Find("magic"));
        // After two placed blocks the tower sits below its starting height.
        Assert.True(GameObject.Find("Tower").transform.position.y < 0);
    }

    /// <summary>
    /// Waits until the sliding block is within 0.08 of the target on its axis, then taps.
    /// </summary>
    void TapOver(int block, bool onX, float target)
    {
        // The loop gives up after 200 frames, so a block that never reaches the target fails the
        // test instead of looping forever.
        for (int frame = 0; frame < 200; frame++)
        {
            Vector3 at = Block(block).localPosition;
            // onX picks the axis the block slides on, and 0.08 is how close to the target counts
            // as over it.
            if (System.Math.Abs((onX ? at.x : at.z) - target) <= 0.08f)
            {
                Run("tap");
                return;
            }
            Run("wait 1");
        }
        Assert.Fail("the block never came over the target");
    }

    [Fact]
    public void J9_AComboPastFiveWidensTheBlockAndUnlocksAChampionAchievement()
    {
        // The first tap, after 10 frames, cuts Block 9; its x position and width become the
        // targets for the later blocks that slide on x.
        Run("press Open 1", "wait 10", "tap");
        float cutX = Block(9).localPosition.x;
        float width = Block(9).localScale.x;
        // Even blocks slide on z and are tapped at 0, and odd blocks slide on x and are tapped at
        // Block 9's cut x. Each tap is a close match, making six in a row over Blocks 8 to 3.
        for (int block = 8; block >= 3; block -= 2)
        {
            TapOver(block, false, 0);
            TapOver(block - 1, true, cutX);
        }
        // The fifth match leaves the width unchanged; the sixth adds 0.25 to it.
        Assert.Equal(width, Block(4).localScale.x, 3);
        Assert.Equal(width + 0.25f, Block(3).localScale.x, 3);
        // A combo of six unlocks only the first combo tier.
        Assert.Equal(new[] { "ACHIEVEMENT_COMBO_1_ID" }, PlayGamesPlatform.Instance.Achievements.Keys.Where(k => k.Contains("COMBO")));
    }

    [Fact]
    public void J10_J11_TheRoundEndsAndItsPiecesFallAway()
    {
        // From 10 stored points, PlayRound's two placed blocks add 2, giving 12, and the play
        // count becomes 1.
        data.WriteScore(FootballEnum.League.Primier, "10");
        string round = PlayRound();
        Assert.Contains("ScoreTextP: PREMIER LEAGUE : 12 P", round);
        Assert.Equal("12", data.ReadScore(FootballEnum.League.Primier));
        Assert.Equal(1, data.ReadPlayCount());
        Assert.Contains("[ads] banner shown", round);
        Assert.Contains("[ads] banner hidden", round);

        // Right after the round, the cut Cube and the missed Block 7 remain. 120 frames later both
        // are gone, while Block 6, which no tap reached, stays.
        Assert.NotNull(GameObject.Find("Cube"));
        Assert.NotNull(GameObject.Find("Block 7"));
        Run("wait 120");
        Assert.Null(GameObject.Find("Cube"));
        Assert.Null(GameObject.Find("Block 7"));
        Assert.NotNull(GameObject.Find("Block 6"));
    }

    [Fact]
    public void J10_ARoundScoresOnItsLeaguesBoardAndPoints()
    {
        // Three NextTeams reach the Bundesliga menu, so the round's 2 points go to that league's
        // board and points, not to the Premier League's.
        Run("press NextTeams", "press NextTeams", "press NextTeams");
        PlayRound();
        Assert.Equal(2, PlayGamesPlatform.Instance.Scores["LEADERBOARD_BUNDES_ID"]);
        Assert.Equal("2", data.ReadScore(FootballEnum.League.Bundes));
        Assert.Equal("0", data.ReadScore(FootballEnum.League.Primier));
    }

    [Fact]
    public void J10_LaLigaPointsAreKeptAndShown()
    {
        // Two PreTeams from the start reach La Liga; its points show at the end of the round and
        // again in settings after going back to that menu.
        Run("press PreTeams", "press PreTeams");
        Assert.Contains("ScoreTextP: LA LIGA : 2 P", PlayRound());
        Run("press OnClickButton MenuPremierLeague", "press PreTeams", "press PreTeams");
        Assert.Contains("SettingDialog/ScoreText: La Liga : 2 P", Run("press OpenSetting"));
    }

    [Fact]
    public void J10_EveryFifthRoundShowsAnInterstitial()
    {
        for (int round = 1; round <= 5; round++)
        {
            // The interstitial count starts at 0 in each test, so only the fifth round's end shows
            // one.
            Assert.Equal(round == 5, PlayRound().Contains("[ads] interstitial shown"));
            Run("press OnClickButton MenuPremierLeague");
        }
    }
}

/*
 * Drives the league menus through Program commands and checks what the screens print. It covers
 * the start scene, paging teams and leagues, the buy dialog with points or the store, team icons,
 * the settings dialog, links, scene buttons and Exit. DataManager calls seed stored points or
 * ownership and read back what a purchase stored. Program.Start(null) inside a test begins a new
 * run without clearing prefs, which lets a test check what persists.
 */
using System;
using System.IO;
using Assets.Scripts;
using Assets.Scripts.Admob;
using Assets.Scripts.Managers;
using Example;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>
    /// Uses the same prefs as the game, so values written here are what the menus and purchases
    /// then read.
    /// </summary>
    readonly DataManager data = new DataManager();

    [Fact]
    public void J1_LaunchOpensThePremierLeagueMenu()
    {
        Assert.Equal("MenuPremierLeague", Scene);
        Assert.Contains("scene: MenuPremierLeague", Output);
    }

    [Fact]
    public void J3_PagesThroughTeamsAndPastEitherEndToTheNeighbouringLeague()
    {
        // Pages start at teams 1, 10 and 19, so a page holds nine teams.
        string page2 = Run("press NextTeams");
        Assert.Contains("10 MANCHESTER CITY/Image", page2);
        Assert.DoesNotContain("1 ARSENAL/Image", page2);
        Assert.Contains("19 ", Run("press NextTeams"));
        // Two presses go back from page 3 to page 1.
        Assert.Contains("1 ARSENAL/Image", Run("press PreTeams", "press PreTeams"));

        // From page 1, the third NextTeams goes past the last page into the next league's menu.
        Run("press NextTeams", "press NextTeams", "press NextTeams");
        Assert.Equal("MenuBundeshLiga", Scene);
        // Together with the single PreTeams that reaches the Turkish menu from the start, this
        // shows the backward order Bundesliga, Premier League, Turkish league.
        Run("press PreTeams", "press PreTeams");
        Assert.Equal("MenuTurkishLeague", Scene);
    }

    [Fact]
    public void J4_ALockedTeamOpensTheBuyDialogAndAFreeTeamTheGame()
    {
        // Team 5 of the Turkish league is locked on empty prefs: the dialog shows the league's 0
        // points against the team's price of 1000.
        string dialog = Run("press PreTeams", "press Open 5");
        Assert.Contains("BuyDialog/LeaguePText: League : 0 P", dialog);
        Assert.Contains("BuyDialog/TeamPText: Team : 1000 P", dialog);
        Text leagueP = GameObject.Find("LeaguePText").GetComponent<Text>();

        // Closing the dialog makes it print nothing more and empties its texts, which is why the
        // reference to LeaguePText is taken while the dialog is still open.
        Assert.DoesNotContain("BuyDialog", Run("press CloseBuyDialog"));
        Assert.Equal("", leagueP.text);

        Run("press Open 1");
        Assert.Equal("Game", Scene);
    }

    [Fact]
    public void J5_BuysATeamWithLeaguePoints()
    {
        // With no stored points the purchase is refused, and the dialog stays open for the next
        // press.
        Assert.Contains("BuyDialog/BuyMessage: Your P is not enough", Run("press PreTeams", "press Open 5", "press BuyProductWithP"));

        // 1500 points buy the 1000-point team: 1500 − 1000 leaves the 500 read back below, the
        // team is marked owned and the Game scene loads.
        data.WriteScore(FootballEnum.League.Turkey, "1500");
        Run("press BuyProductWithP");
        Assert.Equal("500", data.ReadScore(FootballEnum.League.Turkey));
        Assert.True(data.CheckPlayThisTeam(FootballEnum.League.Turkey, 5, "turkey_besiktas"));
        Assert.Equal("Game", Scene);
    }

    [Fact]
    public void J5_StoredPointsThatAreNotANumberBuyNothing()
    {
        // A stored score that does not parse as a number gives "not valid" rather than "not
        // enough", and nothing is bought.
        data.WriteScore(FootballEnum.League.Turkey, "lots");
        Assert.Contains("BuyDialog/BuyMessage: Your P is not valid.", Run("press PreTeams", "press Open 5", "press BuyProductWithP"));
        Assert.False(data.CheckPlayThisTeam(FootballEnum.League.Turkey, 5, "turkey_besiktas"));
    }

    [Fact]
    public void J6_TheStoreAnswersUnpaidUnlessTheTestPays()
    {
        // PaymentAccepted starts false in each test, so the store declines the payment and the
        // team stays locked.
        Assert.Contains("BuyDialog/BuyInfo: PaymentDeclined", Run("press PreTeams", "press Open 5", "press BuyProduct"));
        Assert.False(data.CheckPlayThisTeam(FootballEnum.League.Turkey, 5, "turkey_besiktas"));

        // BuyInfo is looked up before the press because a successful buy loads the Game scene,
        // which replaces the menu's objects.
        StoreController.PaymentAccepted = true;
        Text buyInfo = GameObject.Find("BuyInfo").GetComponent<Text>();
        Run("press BuyProduct");
        Assert.Equal("Ok. This is yours...", buyInfo.text);
        Assert.True(data.CheckPlayThisTeam(FootballEnum.League.Turkey, 5, "turkey_besiktas"));
        Assert.Equal("Game", Scene);
    }

    [Fact]
    public void J6_AProductTheStoreDoesNotKnowIsNotBought()
    {
        Run("press PreTeams", "press Open 5");
        Text buyInfo = GameObject.Find("BuyInfo").GetComponent<Text>();
        // Calls the purchase directly with an id the store does not know, skipping the dialog, and
        // checks only the failure message.
        GameObject.Find("Admob").GetComponent<InAppPurchase>().BuyProductID("turkey_unknown", buyInfo, GameObject.Find("Menu").GetComponent<MenuManager>());
        Assert.Equal("Some problem when buy..", buyInfo.text);
    }

    [Fact]
    public void J7_ATeamIconShowsWhetherItIsOwned()
    {
        // effect_01 is the icon of a team not owned; effect_02 marks an owned one.
        Assert.Contains("5 BEŞİKTAŞ/Image: effect_01", Run("press PreTeams", "wait 1"));

        data.WriteTeam(FootballEnum.League.Turkey, 5, "turkey_besiktas");
        // A new run lets the menu read the ownership just written; prefs are not cleared here.
        Program.Start(null);
        Assert.Contains("5 BEŞİKTAŞ/Image: effect_02", Run("press PreTeams", "wait 1"));
    }

    [Fact]
    public void J8_SettingsShowTheLeagueScoreAndKeepTheSoundAcrossRuns()
    {
        data.WriteScore(FootballEnum.League.Primier, "42");
        string settings = Run("press OpenSetting");
        Assert.Contains("SettingDialog/ScoreText: Premier League : 42 P", settings);
        Assert.Contains("SettingDialog/SoundImage: 40-01", settings);
        // Each press toggles the icon between 40-01 and 39-01.
        Assert.Contains("SettingDialog/SoundImage: 39-01", Run("press SettingSound"));
        Assert.DoesNotContain("SettingDialog", Run("press CloseSettingDialog"));
        Assert.Contains("SettingDialog/ScoreText", Run("press OpenSetting"));

        // The toggled sound setting survives a new run, so the press both changes and stores it.
        Program.Start(null);
        Assert.Contains("SettingDialog/SoundImage: 39-01", Run("press OpenSetting"));
        Assert.True(data.ReadSoundSetting());
    }

    [Fact]
    public void J12_SubMenuOpensAddressesAndScenes()
    {
        // Both link buttons only open an address, which OpenURL prints after [url].
        Assert.Contains("[url] https://example.com/facebook-page", Run("press FacebookLikeButton"));
        Assert.Contains("[url] https://example.com/play-store-page", Run("press RateButton"));

        PlayRound();
        // OnClickButton loads the named scene, here a new Game that starts with a score of 0.
        Assert.Contains("ScoreText: 0", Run("press OnClickButton Game", "wait 1"));
        Assert.Equal("Game", Scene);
    }

    [Fact]
    public void J15_ExitEndsTheProgram()
    {
        // Main reads commands from standard input, and Exit ends the loop before the PreTeams line
        // runs, so the Turkish menu is never printed.
        Console.SetIn(new StringReader("press Exit\npress PreTeams\n"));
        Program.Main(new string[0]);
        Assert.False(Program.Running);
        Assert.DoesNotContain("MenuTurkishLeague", Output);
    }
}

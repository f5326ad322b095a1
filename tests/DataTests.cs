/*
 * Tests data handling outside the menus. The team proxy and the league classes must load clubs by
 * league and id. The Security form must turn typed text back into the same text. Values written
 * through DataManager must still be there after the engine resets, which makes PlayerPrefs read
 * its file again.
 */
using System;
using System.IO;
using Assets.Scripts;
using Assets.Scripts.Interface;
using Assets.Scripts.Leagues;
using Assets.Scripts.Managers;
using Example;
using UnityEngine;
using Xunit;

public class DataTests : GameTest
{
    [Fact]
    public void J18_TeamsOfEachLeagueLoadByIdAndInPlace()
    {
        TeamProxy proxy = new TeamProxy();
        Assert.Equal("ARSENAL", proxy.GetTeam(1, 1).TeamName);
        Assert.Equal("1899 HOFFENHEIM", proxy.GetTeam(2, 1).TeamName);
        Assert.Equal("Real Madrid", proxy.GetTeam(3, 2).TeamName);
        Assert.Equal("turkey_besiktas", proxy.GetTeam(4, 5).PurchaseKey);
        // League ids run from 1 to 4 here, so 5 must throw exactly System.Exception, because
        // Assert.Throws rejects derived types.
        Assert.Throws<Exception>(() => proxy.GetTeam(5, 1));

        FootballTeam team = new FootballTeam { TeamID = 7 };
        new TurkeySuperTeams().LoadTeam(team);
        Assert.Equal("FENERBAHÇE", team.TeamName);
        Assert.Equal("turkey_fenerbahce", team.PurchaseKey);

        // A team keeps the id it was loaded by, so a reload by its stored TeamID gives the same club.
        for (int league = 1; league <= 4; league++)
        {
            ITeam teams = proxy.GetTeams(league);
            for (int id = 1; id <= teams.TeamCount; id++)
            {
                team = teams.LoadTeam(id);
                Assert.Equal(id, team.TeamID);
                teams.LoadTeam(team);
                Assert.Equal(teams.LoadTeam(id).TeamName, team.TeamName);
            }
        }
    }

    [Fact]
    public void J16_TheFormEncryptsAndDecryptsTypedText()
    {
        Program.Start("Security");
        // After both presses the typed text comes back in Input3, while Input2, the field Coz
        // reads, must never show it in plain form.
        string shown = Run("type Input1 hello world", "press Sifrele", "press Coz");
        Assert.Contains("Input3: hello world", shown);
        Assert.DoesNotContain("Input2: hello world", shown);

        // Hand-typed text in Input2 is not in the form Coz expects, so it throws FormatException;
        // the engine catches it and prints an [error] line, and the frame goes on.
        Assert.Contains("[error] FormatException", Run("type Input2 typed by hand", "press Coz"));
    }

    [Fact]
    public void J17_StoredDataIsEncryptedAndReadBackInANewRun()
    {
        DataManager data = new DataManager();
        data.WriteScore(FootballEnum.League.Primier, "120");
        data.WritePlayCount(3);
        data.WriteTeam(FootballEnum.League.Turkey, 5, "turkey_besiktas");
        data.WriteSoundSetting(true);

        // Reset drops the cached prefs, so every read below comes from PlayerPrefs.txt rather than
        // from memory.
        Engine.Reset();
        Assert.Equal("120", data.ReadScore(FootballEnum.League.Primier));
        // A league with no stored score reads as "0".
        Assert.Equal("0", data.ReadScore(FootballEnum.League.Bundes));
        Assert.Equal(3, data.ReadPlayCount());
        Assert.True(data.CheckPlayThisTeam(FootballEnum.League.Turkey, 5, "turkey_besiktas"));
        // Ownership is stored per league and team id: the same key under another league or id does
        // not count as owned.
        Assert.False(data.CheckPlayThisTeam(FootballEnum.League.Bundes, 5, "turkey_besiktas"));
        Assert.False(data.CheckPlayThisTeam(FootballEnum.League.Turkey, 6, "turkey_besiktas"));
        Assert.True(data.ReadSoundSetting());
        // The score is stored, but never as "=120" after its key, so the file does not hold the
        // plain value.
        Assert.DoesNotContain("=120", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlayerPrefs.txt")));
    }
}

using System;
using System.IO;
using System.Reflection;
using Assets.Scripts.Admob;
using Example;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test is a new run of the example from the start scene, with empty prefs and nothing kept
/// from the run before.
/// </summary>
public abstract class GameTest
{
    readonly StringWriter output = new StringWriter();

    protected GameTest()
    {
        PlayerPrefs.DeleteAll();
        AdmobManager.FullCount = 0;
        AdmobManager.VideoCount = 0;
        StoreController.PaymentAccepted = false;
        typeof(InAppPurchase).GetField("m_StoreController", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        PlayGamesPlatform.Instance.Scores.Clear();
        PlayGamesPlatform.Instance.Achievements.Clear();
        Console.SetOut(output);
        Program.Start(null);
    }

    /// <summary>
    /// Everything printed so far.
    /// </summary>
    protected string Output
    {
        get { return output.ToString(); }
    }

    /// <summary>
    /// Runs the commands and returns what they printed.
    /// </summary>
    protected string Run(params string[] commands)
    {
        return Printed(() =>
        {
            foreach (string command in commands)
            {
                Program.Execute(command);
            }
        });
    }

    /// <summary>
    /// Runs the action and returns what it printed.
    /// </summary>
    protected string Printed(Action action)
    {
        int start = output.GetStringBuilder().Length;
        action();
        return Output.Substring(start);
    }

    protected static string Scene
    {
        get { return SceneManager.GetActiveScene().name; }
    }

    /// <summary>
    /// From a menu: team 1's round, a cut almost to nothing on each axis, then a miss.
    /// </summary>
    protected string PlayRound()
    {
        string round = Run("press Open 1", "wait 34", "tap", "tap", "tap");
        Assert.NotNull(GameObject.Find("MenuPanel"));
        return round;
    }
}

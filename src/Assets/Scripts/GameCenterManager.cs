/*
 * Connects the game to Google Play Games through Unity's Social API. Start activates the Play
 * Games platform and signs in the local user. The reporting methods then map a count, or the
 * current league, to an ID string and pass it to Social.ReportScore or Social.ReportProgress,
 * logging only the success flag that the callback returns. The league and play-count lookups read
 * the shared static FixedValues instead of taking parameters, so callers must set those values
 * before calling.
 */
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

namespace Assets.Scripts
{
    public class GameCenterManager : MonoBehaviour
    {

        void Start()
        {

            // Sign-in is attempted once, when the component first starts.
            Login();
        }
        public void Login()
        {
            // Activate makes Play Games the active Social platform, so Social.localUser and the
            // Social.Report calls here and in the other methods go to Play Games; it must run
            // before Authenticate.
            PlayGamesPlatform.Activate();
            PlayGamesPlatform.DebugLogEnabled = false;

            // The callback only logs the outcome; a failed sign-in is not retried here and no
            // field records it.
            Social.localUser.Authenticate((bool result) =>
            {
                Debug.Log("Login : "+result.ToString());
            });

        }

        public void SaveScore(Int64 score)
        {

           
            // The int64 score goes to the leaderboard of the league held in FixedValues.LEAGUEID;
            // an unknown league yields a null leaderboard ID.
            Social.ReportScore(score, GetLeagueID(), (bool result) =>
            {
                Debug.Log("SaveScore : " + result.ToString());
            });
        }


        string GetLeagueID()
        {
            // LEAGUEID is an int, so each enum case is cast to int for the comparison; any value
            // outside the four leagues falls to default.
            switch (FixedValues.LEAGUEID)
            {
                case (int)FootballEnum.League.Primier:
                    // primier league
                    return "LEADERBOARD_PREMIER_ID";
                case (int)FootballEnum.League.Bundes:
                    // bundes liga
                    return "LEADERBOARD_BUNDES_ID";
                case (int)FootballEnum.League.La:
                    //la leage
                    return "LEADERBOARD_LA_ID";
                case (int)FootballEnum.League.Turkey:
                    //turkey league
                    return "LEADERBOARD_TURKEY_ID";
                default:
                    return null;

            }
        }

        public void ShowLeaderboard()
        {
            Social.ShowLeaderboardUI();

        }

        public void ShowAchievements()
        {
            Social.ShowAchievementsUI();


        }
        public void SaveAchievement()
        {
            // A progress of 100 reports the achievement as fully complete; the ID is fixed and
            // does not depend on any score.
            Social.ReportProgress("ACHIEVEMENT_SCORE_10_ID", 100.0f, (bool result) =>
            {
                Debug.Log("SaveAchievement : " + result.ToString());
            });
        }

        internal void OpenOopsAchievements(int oops)
        {
            // Reports every ID in the list, which holds at most one entry.
            foreach (string item in GetOopsAchievements(oops))
            {
                Social.ReportProgress(item, 100.0f, (bool result) =>
                {
                    Debug.Log("SaveAchievement : " + result.ToString());
                });
            }
        }
        /// <summary>
        /// Returns only the highest tier reached, using inclusive thresholds: 60 oops gives just
        /// the 50 tier, and 0 or a negative count gives an empty list, so nothing is reported.
        /// </summary>
        List<string> GetOopsAchievements(int oops)
        {
            List<string> liste = new List<string>();

            if (oops >= 1000)
            {
                liste.Add("ACHIEVEMENT_OOPS_1000_ID");
            }
            else if (oops >= 100)
            {
                liste.Add("ACHIEVEMENT_OOPS_100_ID");
            }
            else if (oops >= 50)
            {
                liste.Add("ACHIEVEMENT_OOPS_50_ID");
            }
            else if (oops >= 20)
            {
                liste.Add("ACHIEVEMENT_OOPS_20_ID");
            }
            else if (oops >= 10)
            {
                liste.Add("ACHIEVEMENT_OOPS_10_ID");
            }
            else if (oops >= 5)
            {
                liste.Add("ACHIEVEMENT_OOPS_5_ID");
            }
            else if (oops >= 1)
            {
                liste.Add("ACHIEVEMENT_OOPS_1_ID");
            }

            return liste;
        }

        internal void OpenChampionsAchievements(int comboCount)
        {
            foreach (string item in GetChampionsAchievements(comboCount))
            {
                Social.ReportProgress(item, 100.0f, (bool result) =>
                {
                    Debug.Log("SaveAchievement : " + result.ToString());
                });
            }
        }

        /// <summary>
        /// Uses strict thresholds and one tier per call: a combo of 11 yields only the 10 tier, 2
        /// to 10 yield the 1 tier, and a combo of 1 or less yields nothing.
        /// </summary>
        List<string> GetChampionsAchievements(int comboCount)
        {
            List<string> liste = new List<string>();

            if (comboCount > 1000)
            {
                liste.Add("ACHIEVEMENT_COMBO_1000_ID");
            }
            else if (comboCount > 100)
            {
                liste.Add("ACHIEVEMENT_COMBO_100_ID");
            }
            else if (comboCount > 50)
            {
                liste.Add("ACHIEVEMENT_COMBO_50_ID");
            }
            else if (comboCount > 20)
            {
                liste.Add("ACHIEVEMENT_COMBO_20_ID");
            }
            else if (comboCount > 10)
            {
                liste.Add("ACHIEVEMENT_COMBO_10_ID");
            }
            else if (comboCount > 1)
            {
                liste.Add("ACHIEVEMENT_COMBO_1_ID");
            }


            return liste;
        }

        internal void OpenPlayingCountAchievement()
        {
            var achievementID = GetPlayingCountAchievement();

            // GetPlayingCountAchievement returns null at 10 plays or fewer, and this guard skips
            // reporting in that case.
            if (string.IsNullOrEmpty(achievementID))
                return;

            Social.ReportProgress(achievementID, 100.0f, (bool result) =>
            {
                Debug.Log("SaveAchievement : " + result.ToString());
            });
        }
        /// <summary>
        /// Reads the shared FixedValues.PLAYINGCOUNT, so the caller must update it first; strict
        /// thresholds mean exactly 100 plays still maps to the 10 tier.
        /// </summary>
        string GetPlayingCountAchievement()
        {

            if (FixedValues.PLAYINGCOUNT > 10000)
            {
                return "ACHIEVEMENT_PLAY_10000_ID";
            }
            else if (FixedValues.PLAYINGCOUNT > 1000)
            {
                return "ACHIEVEMENT_PLAY_1000_ID";
            }
            else if (FixedValues.PLAYINGCOUNT > 100)
            {
                return "ACHIEVEMENT_PLAY_100_ID";
            }
            else if (FixedValues.PLAYINGCOUNT > 10)
            {
                return "ACHIEVEMENT_PLAY_10_ID";
            }

            return null;
        }

        internal void OpenScoreAchievements(int score)
        {
            foreach (string item in GetScoreAchievements(score))
            {
                Social.ReportProgress(item, 100.0f, (bool result) =>
                {
                    Debug.Log("SaveAchievement : " + result.ToString());
                });

            }
        }

        /// <summary>
        /// Strict thresholds with one tier per call: a score of 10 gives nothing, 11 gives the 10
        /// tier and 5001 gives only the 5000 tier.
        /// </summary>
        List<string> GetScoreAchievements(int score)
        {
            List<string> liste = new List<string>();

            if (score > 10000)
            {
                liste.Add("ACHIEVEMENT_SCORE_10000_ID");
            }
            else if (score > 5000)
            {
                liste.Add("ACHIEVEMENT_SCORE_5000_ID");
            }
            else if (score > 1000)
            {
                liste.Add("ACHIEVEMENT_SCORE_1000_ID");
            }
            else if (score > 500)
            {
                liste.Add("ACHIEVEMENT_SCORE_500_ID");
            }
            else if (score > 100)
            {
                liste.Add("ACHIEVEMENT_SCORE_100_ID");
            }
            else if (score > 50)
            {
                liste.Add("ACHIEVEMENT_SCORE_50_ID");
            }
            else if (score > 10)
            {
                liste.Add("ACHIEVEMENT_SCORE_10_ID");
            }

            return liste;
        }


    }
}

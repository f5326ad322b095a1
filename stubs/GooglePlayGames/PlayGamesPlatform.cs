// Stand-in for Google Play Games: no sign-in service or account. Sign-in answers signed in; scores
// and achievements are kept per id in memory and printed as "[play games] ...".
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        public static bool DebugLogEnabled { get; set; }

        /// <summary>
        /// The best score per leaderboard id.
        /// </summary>
        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();

        /// <summary>
        /// The progress per achievement id.
        /// </summary>
        public readonly Dictionary<string, double> Achievements = new Dictionary<string, double>();

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser
        {
            get { return this; }
        }

        public bool authenticated { get; private set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            Console.WriteLine("[play games] signed in");
            callback(true);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            long best;
            Scores[board] = Scores.TryGetValue(board, out best) ? Math.Max(best, score) : score;
            Console.WriteLine("[play games] score {0} on {1}", score, board);
            callback(true);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Achievements[achievementID] = progress;
            Console.WriteLine("[play games] achievement {0}: {1}%", achievementID, progress);
            callback(true);
        }

        public void ShowLeaderboardUI()
        {
            Console.WriteLine("[play games] leaderboards: {0}", Scores.Count);
            foreach (KeyValuePair<string, long> score in Scores)
            {
                Console.WriteLine("[play games] {0}: {1}", score.Key, score.Value);
            }
        }

        public void ShowAchievementsUI()
        {
            Console.WriteLine("[play games] achievements: {0}", Achievements.Count);
            foreach (KeyValuePair<string, double> achievement in Achievements)
            {
                Console.WriteLine("[play games] {0}: {1}%", achievement.Key, achievement.Value);
            }
        }
    }
}

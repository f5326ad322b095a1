namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Values start at 1, so a zero value matches none of these time spans.
    /// </summary>
    public enum LeaderboardTimeSpan
    {
        // Time span for the leaderboard provided.
        Daily = 1,  // LeaderboardVariant.TIME_SPAN_DAILY
        Weekly = 2,  // LeaderboardVariant.TIME_SPAN_WEEKLY
        AllTime = 3   // LeaderboardVariant.TIME_SPAN_ALL_TIME
    }
}

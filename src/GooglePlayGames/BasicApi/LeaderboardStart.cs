namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Values start at 1, so default(LeaderboardStart) is 0 and names no member.
    /// </summary>
    public enum LeaderboardStart
    {
        // Starting position of the leaderboard, (what to load relative to)
        TopScores = 1,  // LeaderboardVariant.TOP_SCORES
        PlayerCentered = 2   // LeaderboardVariant.PLAYER_CENTERED
    }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Numbering follows the LeaderboardVariant constants named beside each member. Renumbering
    /// breaks that match.
    /// </summary>
    public enum LeaderboardCollection
    {
        // Public: Scores for the leaderboard provided are global and visible to everyone.
        Public = 1,  // LeaderboardVariant.COLLECTION_PUBLIC

        // Social: Scores for the leaderboard provided are social and are only visible to people
        // who the player has marked as people who they are willing to share this data with.
        Social = 2   // LeaderboardVariant.COLLECTION_SOCIAL
    }
}

/*
 * Holds string IDs for Play Games achievements and leaderboards as constants, so callers refer to
 * them by name. The class has no state or methods, and the constants appear in no particular
 * order.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
public static class ZalsariaPlayServices
{
    /// <summary>
    /// 25 achievement IDs in four series. The oops series covers 1, 5, 10, 20, 50, 100 and 1000
    /// times; points covers 10, 50, 100, 500, 1000, 5000 and 10000; champions covers 1, 5, 10, 20,
    /// 50, 100 and 1000; games covers 10, 100, 1000 and 10000.
    /// </summary>
    public const string achievement_oops_1000_times = "ACHIEVEMENT_ID_OOPS_1000_TIMES";
    public const string achievement_10_points = "ACHIEVEMENT_ID_10_POINTS";
    public const string achievement_oops_20_times = "ACHIEVEMENT_ID_OOPS_20_TIMES";
    public const string achievement_100_champions = "ACHIEVEMENT_ID_100_CHAMPIONS";
    public const string achievement_10000_points = "ACHIEVEMENT_ID_10000_POINTS";
    public const string achievement_5_champions = "ACHIEVEMENT_ID_5_CHAMPIONS";
    public const string achievement_1000_points = "ACHIEVEMENT_ID_1000_POINTS";
    public const string achievement_1000_games = "ACHIEVEMENT_ID_1000_GAMES";
    public const string achievement_oops_10_times = "ACHIEVEMENT_ID_OOPS_10_TIMES";
    public const string achievement_oops_50_times = "ACHIEVEMENT_ID_OOPS_50_TIMES";
    public const string achievement_50_champions = "ACHIEVEMENT_ID_50_CHAMPIONS";
    public const string achievement_50_points = "ACHIEVEMENT_ID_50_POINTS";
    public const string achievement_oops_5_times = "ACHIEVEMENT_ID_OOPS_5_TIMES";
    /// <summary>
    /// One of four leaderboard IDs, one per league: La Liga here, then Turkey Super League, Premier
    /// League and Bundesliga further down.
    /// </summary>
    public const string leaderboard_la_liga = "LEADERBOARD_ID_LA_LIGA";
    public const string achievement_1000_champions = "ACHIEVEMENT_ID_1000_CHAMPIONS";
    public const string achievement_oops_100_times = "ACHIEVEMENT_ID_OOPS_100_TIMES";
    public const string achievement_5000_points = "ACHIEVEMENT_ID_5000_POINTS";
    public const string achievement_oops_1_time = "ACHIEVEMENT_ID_OOPS_1_TIME";
    public const string achievement_100_games = "ACHIEVEMENT_ID_100_GAMES";
    public const string leaderboard_turkey_super_league = "LEADERBOARD_ID_TURKEY_SUPER_LEAGUE";
    public const string achievement_100_points = "ACHIEVEMENT_ID_100_POINTS";
    public const string achievement_10000_games = "ACHIEVEMENT_ID_10000_GAMES";
    public const string achievement_10_champions = "ACHIEVEMENT_ID_10_CHAMPIONS";
    public const string achievement_500_points = "ACHIEVEMENT_ID_500_POINTS";
    public const string leaderboard_premier_league = "LEADERBOARD_ID_PREMIER_LEAGUE";
    public const string achievement_1_champion = "ACHIEVEMENT_ID_1_CHAMPION";
    public const string achievement_10_games = "ACHIEVEMENT_ID_10_GAMES";
    public const string achievement_20_champions = "ACHIEVEMENT_ID_20_CHAMPIONS";
    public const string leaderboard_bundes_liga = "LEADERBOARD_ID_BUNDES_LIGA";
}

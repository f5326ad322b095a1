/*
 * A Result that also yields PlayerStats through getPlayerStats, so callers get status and stats
 * together.
 */
namespace Com.Google.Android.Gms.Games.Stats {
    public interface Stats_LoadPlayerStatsResult : global::Com.Google.Android.Gms.Common.Api.Result {

        global::Com.Google.Android.Gms.Games.Stats.PlayerStats getPlayerStats();
    }
}

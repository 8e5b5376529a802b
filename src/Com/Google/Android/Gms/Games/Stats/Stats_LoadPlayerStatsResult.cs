using Google.Developers;
using UnityEngine;

namespace Com.Google.Android.Gms.Games.Stats
{
	// Native interface: com.google.android.gms.games.stats.Stats$LoadPlayerStatsResult
	public interface Stats_LoadPlayerStatsResult : Com.Google.Android.Gms.Common.Api.Result
	{
		// Method: com.google.android.gms.games.stats.PlayerStats getPlayerStats()
		PlayerStats getPlayerStats();
	}
}

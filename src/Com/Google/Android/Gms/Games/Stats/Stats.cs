using Google.Developers;
using UnityEngine;

namespace Com.Google.Android.Gms.Games.Stats
{
	// Native interface: com.google.android.gms.games.stats.Stats
	public interface Stats
	{
		// Method: com.google.android.gms.common.api.PendingResult loadPlayerStats(com.google.android.gms.common.api.GoogleApiClient arg0, boolean arg1)
		Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
	}
}

/*
 * Declares C# interfaces that mirror Java types from the Play Games services API; each
 * "signature=" comment gives the JVM descriptor of the method below it. Result exposes a Status,
 * ResultCallback receives a typed result, and Stats.loadPlayerStats returns a PendingResult that
 * carries a player-stats result object.
 */
namespace Com.Google.Android.Gms.Common.Api {
	public interface Result {
		// signature=()Lcom/google/android/gms/common/api/Status;
		global::Com.Google.Android.Gms.Common.Api.Status getStatus();
	}

	/// <summary>
	/// The constraint limits R to Result types, so onResult always receives a value that can report
	/// its Status through getStatus.
	/// </summary>
	public interface ResultCallback<R> where R : global::Com.Google.Android.Gms.Common.Api.Result
	{
	  void onResult(R arg_Result_1);
	}
}

namespace Com.Google.Android.Gms.Games.Stats {
	public interface PlayerStats {
		// signature=()F
		float getAverageSessionLength();
		
		// signature=()F
		float getChurnProbability();
		
		// signature=()I
		int getDaysSinceLastPlayed();
		
		// signature=()I
		int getNumberOfPurchases();
		
		// signature=()I
		int getNumberOfSessions();
		
		// signature=()F
		float getSessionPercentile();
		
		// signature=()F
		float getSpendPercentile();
		
		// signature=()F
		float getSpendProbability();
		
		// signature=()F
		float getHighSpenderProbability();
		
		// signature=()F
		float getTotalSpendNext28Days();
	}
	
	public interface Stats {
		// signature=(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;
		global::Com.Google.Android.Gms.Common.Api.PendingResult<global::Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject> loadPlayerStats(global::Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
	}
	
	public interface Stats_LoadPlayerStatsResult : global::Com.Google.Android.Gms.Common.Api.Result {
		// signature=()Lcom/google/android/gms/games/stats/PlayerStats;
		global::Com.Google.Android.Gms.Games.Stats.PlayerStats getPlayerStats();
	}
}

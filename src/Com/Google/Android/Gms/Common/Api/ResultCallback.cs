using Google.Developers;
using UnityEngine;

namespace Com.Google.Android.Gms.Common.Api
{
	// Native interface: com.google.android.gms.common.api.ResultCallback`1
	public interface ResultCallback<R> where R : Result
	{
		// Method: void onResult(R arg0)
		void onResult(R arg_Result_1);
	}
}

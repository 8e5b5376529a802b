using Google.Developers;
using UnityEngine;

namespace Com.Google.Android.Gms.Common.Api
{
	// Native interface: com.google.android.gms.common.api.Result
	public interface Result
	{
		// Method: com.google.android.gms.common.api.Status getStatus()
		Status getStatus();
	}
}

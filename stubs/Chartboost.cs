// Stand-in for the ad service's plug-in (not rebuilt): it records that an interstitial was asked for
// and shows none.
using UnityEngine;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation();
	}

	public static class Chartboost
	{
		public static void showInterstitial(CBLocation location)
		{
			Debug.Log("Chartboost: interstitial asked for");
		}
	}
}

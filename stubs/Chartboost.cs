// Stand-in for the Chartboost SDK (an ad service, not rebuilt): each call prints what it would do.
using System;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation ();
	}

	public static class Chartboost
	{
		static bool cached;

		public static void cacheInterstitial (CBLocation location)
		{
			cached = true;
			Console.WriteLine ("Chartboost interstitial cached: Default");
		}

		// Shows only once cached.
		public static void showInterstitial (CBLocation location)
		{
			Console.WriteLine (cached ? "Chartboost interstitial shown: Default" : "Chartboost interstitial not cached: Default");
		}
	}
}

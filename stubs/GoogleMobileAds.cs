// Stand-in for the Google Mobile Ads SDK (an ad service, not rebuilt): each call prints what it
// would do, with its ad unit id. There is no network.
using System;

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Top }

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public class BannerView
	{
		string adUnitId;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) { Console.WriteLine ("AdMob banner loaded: " + adUnitId); }
		public void Show () { Console.WriteLine ("AdMob banner shown: " + adUnitId); }
		public void Hide () { Console.WriteLine ("AdMob banner hidden: " + adUnitId); }
	}

	public class InterstitialAd
	{
		string adUnitId;
		bool loaded;

		public InterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
			Console.WriteLine ("AdMob interstitial loaded: " + adUnitId);
		}

		// Shows only once loaded.
		public void Show ()
		{
			Console.WriteLine ((loaded ? "AdMob interstitial shown: " : "AdMob interstitial not loaded: ") + adUnitId);
		}

		// Releases the ad; it can no longer show.
		public void Destroy ()
		{
			loaded = false;
		}
	}
}

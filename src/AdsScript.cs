/*
 * Hands the ad unit IDs set in the Inspector to the shared ShowAds object and, on the first Start
 * in the process, sets up Chartboost plus the AdMob banner and interstitial; its static methods
 * let other scripts show an ad without holding this component, each forwarding to ShowAds and
 * logging.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;
using GoogleMobileAds;

public class AdsScript : MonoBehaviour {

	 public string AdmobBanner = string.Empty;
     public string AdmobInterstitial = string.Empty;
     public string LeadboltAlert = string.Empty;
     public string LeadboltInterstitial = string.Empty;
	
	void Start () {
		ShowAds.Instance.lcAdmobBanner = AdmobBanner;
		ShowAds.Instance.lcAdmobIntstl = AdmobInterstitial;
		ShowAds.Instance.lcLbAlert = LeadboltAlert;
		ShowAds.Instance.lcLbIntstl = LeadboltInterstitial;
		// ShowAds outlives scene loads, so this flag keeps a later Start from building a second
		// banner, though the IDs above are still copied each time.
		if (!ShowAds.Instance.isFirstTime) {
						ShowAds.Instance.InitializeAds ();
						ShowAds.Instance.isFirstTime = true;
				}
	}

	public static void showChartboost()
	{
		ShowAds.Instance.ShowChartboost();
		Debug.Log("Show Chartboost Called!");
	}

	public static void ShowAdmobInterstitial()
	{
		Debug.Log("Show Admob Interstitial Called!");
		ShowAds.Instance.ShowAdmobInterstitial();
	}

	public static void showLeadboltAlert()
	{
		ShowAds.Instance.ShowLeadboltAlert();
		
		Debug.Log("Show LeadboltAlert Called!");
	}
	
	public static void ShowLeadboltInterstitial()
	{
		Debug.Log("Show LeadboltInterstitial Called!");
		
		ShowAds.Instance.ShowLeadboltInterstitial();
		
	}
}

using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;
using GoogleMobileAds;
using System;


/// <summary>
/// Plain C# singleton, not a MonoBehaviour, so its fields persist across scene loads for the life
/// of the process.
/// </summary>
public class ShowAds {

    //Static Instance for Singleton
    private static ShowAds instance;
	
    //Counter for display advertips
    public int ShowAdCounter;
		
    //Ads Activation Variables
    public bool isFirstTime;
	
    //AdMob Ad Id
    public string lcAdmobBanner ;
    public string lcAdmobIntstl ;
	
    //Leadbolt Ad Id
    public string lcLbAlert ;
    public string lcLbIntstl ;
	
    //AdMob Ad Unit Object
    private BannerView banner;
    public InterstitialAd interstitial;
    
    /// <summary>
    /// Constructor for ShowAds
    /// </summary>
    private ShowAds()
    {
    }
    
    /// <summary>
    /// Getter to return the static instance of ShowAds
    /// </summary>
    public static ShowAds Instance 
    {
        get 
        {
            if(instance == null)
            {
                instance = new ShowAds(); 
            }
            
            return instance;
        }
    }
    
    /// <summary>
    /// Start ads
    /// </summary>
    public void InitializeAds()
    {
        // The Admob steps read lcAdmobBanner and lcAdmobIntstl, so those ids must be set before
        // this runs. AdsScript.Start sets them first.
        InitializeChartboost();     
        InitializeAdmobBanner();
        InitializeAdmobInterstitial();
    }
    
    /// <summary>
    /// Chartboost Core
    /// </summary>
    
    //Initialize Chartboost Ad
    public void InitializeChartboost ()
    {
        	Chartboost.cacheInterstitial(CBLocation.Default);
    }
    
    //Show Chartboost Ad
    public void ShowChartboost()
    {
        Chartboost.showInterstitial(CBLocation.Default);
    }
    /////////////////////////////////////////////////////////////////////////
    
    /// <summary>
    /// Admob mediation here:
    /// </summary>
    
    //Initialize AdMob Banner Ad
    public void InitializeAdmobBanner()
    {        
        banner= new BannerView(lcAdmobBanner, AdSize.SmartBanner, AdPosition.Top);
        banner.LoadAd(createAdRequest());
        banner.Show();
        
    }
    
    //Initialize AdMob Interstitial Ad
    public void InitializeAdmobInterstitial()
    {
        // Each call replaces the interstitial with a newly loaded one. Callers run this before the
        // next ShowAdmobInterstitial so a fresh ad is ready.
        if(interstitial != null)
            interstitial.Destroy();
        interstitial = new InterstitialAd(lcAdmobIntstl);
        interstitial.LoadAd(createAdRequest());
    }
    
    //Show AdMob Interstitial Ad
    public void ShowAdmobInterstitial()
    {
        // interstitial is null until InitializeAdmobInterstitial has run.
        interstitial.Show();
    }
    
    //Basic Ad Request for AdMob
    private AdRequest createAdRequest()
    {
        return new AdRequest.Builder().Build();
    }
	
	/// <summary>
	/// banner is null until InitializeAdmobBanner runs, so both banner methods require
	/// InitializeAds first.
	/// </summary>
	public void VisibleAdmobBanner()
	{
		banner.Show();
	}
	
	public void HideAdmobBanner()
	{
		banner.Hide();
	}
	
	//Show LeadBolt Alert
	public void ShowLeadboltAlert()
	{
		// Both Leadbolt methods re-init the shared AdController with their own section id, so the
		// most recent call decides what loads.
		AdController.initAdWithSectionId(lcLbAlert, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
	
	//Show LeadBolt Interstitial
	public void ShowLeadboltInterstitial()
	{
		AdController.initAdWithSectionId(lcLbIntstl, AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
	///////////////////////////////////////////////////////////////
}

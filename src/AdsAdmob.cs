using UnityEngine;
using GoogleMobileAds.Api;

public class AdsAdmob : MonoBehaviour {

    //전면광고
    public static InterstitialAd interstitial1;
    //배너광고id
    private string bannerAddID = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
    //전면광고id
    private string interstitialAddID = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
    public static bool isAdClosed = false;
    public static bool isAdFailToLoad = true;

    void Awake() 
    {
        // Survives scene loads, so a scene change neither destroys this object nor runs its Start
        // and ad requests again.
        DontDestroyOnLoad(this.gameObject);
    }
	// Use this for initialization
	void Start () {
        LoadAddMob();
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    //admob 광고 불러오기
    void LoadAddMob()
    {
        // Both loads are asynchronous, so this order does not decide which ad arrives first.
        RequestBanner();
        RequestInterstitial();
    }

    /// <summary>
    /// Replaces the static interstitial1 on each call; other scripts reach the ad only through that
    /// field.
    /// </summary>
    void RequestInterstitial()
    {
        // Initialize an InterstitialAd.
        interstitial1 = new InterstitialAd(interstitialAddID);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial1.LoadAd(request);
    }
    private void RequestBanner()
    {
        // Create a smart banner at the top left of the screen.
        BannerView bannerView = new BannerView(bannerAddID, AdSize.SmartBanner, AdPosition.TopLeft);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

}

using UnityEngine;


public class AdmobGoogleScript : MonoBehaviour {

	// Make sure those are your AdMob unit ids, don't copy these, 
	// these won't work! You need to log-in to your AdMob account, create 
	// new project for EACH OS  and get you unique id ... you can have 
	// only 1 banner and 1 interstisials per OS per app, so don't waisted them, 
	// use them wisely :)
	private const string MY_BANNERS_AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
	private const string MY_INTERSTISIALS_AD_UNIT_ID = "ca-app-pub-XXXXXXXXXXXXXXXX/ZZZZZZZZZZ";

	// Singleton
	public static AdmobGoogleScript instance;

	// There could be more then one banner per app
	private GoogleMobileAdBanner banner1;
	private GoogleMobileAdBanner banner2;

	// Indicate Interstisials Ad loading state
	private bool IsInterstisialsAdReady = false;

	//--------------------------------------
	// INITIALIZE
	//--------------------------------------
	void Start() {

		// The first instance keeps itself across scene loads; any later copy removes its own
		// object and returns before registering listeners, so handlers are added and the first
		// load is requested only once.
		if(instance == null) {
			instance =  this;
			DontDestroyOnLoad(gameObject);
		} else {
			Destroy(gameObject);
			return;
		}

		// Set this ids, befor preforming any operations! Interstisials could be set later, 
		// before you show them.
		AndroidAdMobController.instance.Init(MY_BANNERS_AD_UNIT_ID);
		AndroidAdMobController.instance.SetInterstisialsUnitID(MY_INTERSTISIALS_AD_UNIT_ID);

		// Interstitial Ad Listners
		AndroidAdMobController.instance.addEventListener("on_interstitial_ad_loaded",  OnInterstisialsLoaded);
		AndroidAdMobController.instance.addEventListener("on_interstitial_ad_opened",  OnInterstisialsOpen);
		LoadInterstitialAd();
	}

	public void sStartInterstitialAd()
	{
		// Shows only after the loaded event has set the flag; otherwise nothing is shown.
		if (IsInterstisialsAdReady){
			AndroidAdMobController.instance.ShowInterstitialAd();
		}
		// Requests the next ad whether or not one was shown.
		AndroidAdMobController.instance.LoadInterstitialAd();
	}


	public void LoadInterstitialAd() {
		AndroidAdMobController.instance.LoadInterstitialAd();
	}

	//--------------------------------------
	// Show Interstisials
	//--------------------------------------
	public void ShowInterstitialAd() {
		AndroidAdMobController.instance.ShowInterstitialAd();
	}

	//--------------------------------------
	// Show Banner
	//--------------------------------------
	public void CreateBanner() {
		Debug.Log("Banner started");
		// Only the first call creates a banner; later calls show the existing one again.
		if(banner1 == null) {
			banner1 = AndroidAdMobController.instance.CreateAdBanner(TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);
		} else {
			banner1.Show();
		}
	}
	public void DestroyBanner(){
		if(banner1 == null) {
			return;
		}
		AndroidAdMobController.instance.DestroyBanner(banner1.id);
		// Clearing the field makes repeat calls return early and lets CreateBanner build a new
		// banner.
		banner1 = null;
	}

	//--------------------------------------
	// Hide Banner
	//--------------------------------------
	public void HideBanner() {
		Debug.Log("Banner hidden");
		if(banner1 != null) {
			banner1.Hide();
		}
	}
	//--------------------------------------
	// EVENTS
	//--------------------------------------
	private void OnInterstisialsLoaded() {
		IsInterstisialsAdReady = true;
	}
	
	private void OnInterstisialsOpen() {
		// Cleared on open so the same ad is not shown twice before the next load completes.
		IsInterstisialsAdReady = false;
	}

}

// Stand-in for the AdMob plug-in: shows no ad, logs what would be shown, and raises the load/open events.
using UnityEngine;

public class AndroidAdMobController : SA_Singleton<AndroidAdMobController> {
	string _interstitialUnit;
	bool _interstitialLoaded;
	int _lastBannerId;

	public void Init(string bannerUnitId) { Debug.Log("[AdMob stand-in] init, banner unit " + bannerUnitId); }

	public void SetInterstisialsUnitID(string unitId) { _interstitialUnit = unitId; }

	public void LoadInterstitialAd() {
		UniRx.FrameClock.Post(() => { _interstitialLoaded = true; dispatch("on_interstitial_ad_loaded"); });
	}

	/// <summary>Shows the loaded interstitial once; without one loaded nothing happens.</summary>
	public void ShowInterstitialAd() {
		if (!_interstitialLoaded) { Debug.Log("[AdMob stand-in] no interstitial loaded"); return; }
		_interstitialLoaded = false;
		Debug.Log("[AdMob stand-in] would show interstitial " + _interstitialUnit);
		UniRx.FrameClock.Post(() => dispatch("on_interstitial_ad_opened"));
	}

	public GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size) {
		var banner = new GoogleMobileAdBanner(++_lastBannerId, anchor + " " + size);
		banner.Show();
		return banner;
	}

	public void DestroyBanner(int id) { Debug.Log("[AdMob stand-in] banner " + id + " destroyed"); }
}

public class GoogleMobileAdBanner {
	readonly string _place;
	public int id { get; }
	internal GoogleMobileAdBanner(int id, string place) { this.id = id; _place = place; }
	public void Show() { Debug.Log("[AdMob stand-in] would show banner " + id + " at " + _place); }
	public void Hide() { Debug.Log("[AdMob stand-in] banner " + id + " hidden"); }
}

public enum GADBannerSize { SMART_BANNER }

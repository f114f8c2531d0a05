// Stand-in for the cross-platform ads wrapper: shows nothing and logs the interstitial that would be shown.
using UnityEngine;

public class UM_AdManager : SA_Singleton<UM_AdManager> {
	public void Init() { Debug.Log("[Ads stand-in] init"); }
	public void StartInterstitialAd() { Debug.Log("[Ads stand-in] would show an interstitial"); }
}

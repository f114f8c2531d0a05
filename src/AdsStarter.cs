/*
 * On scene start, initializes the ad manager, then requests an ad.
 */
using UnityEngine;
using Solvirel.AU;
public class AdsStarter : MonoBehaviour {

	void Start () {
		AUManager.Manager.Initialize();
		AUManager.Manager.Show();		
	}
}

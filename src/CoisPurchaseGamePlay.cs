/*
 * Buttons for in-app purchases: Awake calls CoinsPurchaseController.init, which returns early
 * after its first run, and each public method starts a purchase of one product id. Rewards are
 * applied later by the controller's store event handlers. Boost buys the non-consumable remove_ads
 * product.
 */
using UnityEngine;

public class CoisPurchaseGamePlay : MonoBehaviour {


	
	void Awake () {
		CoinsPurchaseController.init();
	}

	public void AddCoinPackOne() {
		CoinsPurchaseController.purchase (CoinsPurchaseController.COIN_PACK_ONE_ID);
	}

	public void AddCoinPackTwo() {
		CoinsPurchaseController.purchase (CoinsPurchaseController.COIN_PACK_TWO_ID);
	}

	public void AddCoinPackThree() {
		CoinsPurchaseController.purchase (CoinsPurchaseController.COIN_PACK_THREE_ID);
	}


	public void AddDiamondPackOne() {
		CoinsPurchaseController.purchase (CoinsPurchaseController.DIAMOND_PACK_ONE_ID);
	}
	public void AddDiamondPackTwo() {
		CoinsPurchaseController.purchase (CoinsPurchaseController.DIAMOND_PACK_TWO_ID);
	}
	public void AddDiamondPackThree() {
		CoinsPurchaseController.purchase (CoinsPurchaseController.DIAMOND_PACK_THREE_ID);
	}

	public void Boost() 
	{
		CoinsPurchaseController.purchase (CoinsPurchaseController.REMOVE_ADS_PACK_ID);

	}
}

/*
 * Grants coins or diamonds when a purchase through the UM_InAppPurchaseManager singleton succeeds,
 * and records whether remove_ads is already owned. Start subscribes to the billing-connect action
 * and then calls Init. The connect handler removes itself and, on success, caches remove_ads
 * ownership, which GetStateRemoveAds returns. Pack purchases go through ConsumedItems, and
 * OnPurchaseFinished, the "on_purchase_flow_finished" listener, matches the product id and adds
 * the reward to ZombieSaveGame.
 */
using UnityEngine;


public class CoinPurchaseController : MonoBehaviour {

	public const string COIN_PACK_ONE_ID = "coinpack1";
	public const string COIN_PACK_TWO_ID = "coinpack2";
	public const string COIN_PACK_THREE_ID = "coinpack3";

	public const string DIAMOND_PACK_ONE_ID = "daimondpack1";
	public const string DIAMOND_PACK_TWO_ID = "daimondpack2";
	public const string DIAMOND_PACK_THREE_ID = "daimondpack3";

	public const string REMOVE_ADS_PACK_ID = "remove_ads";


	/// <summary>
	/// Stays false until a successful billing connection reports remove_ads as purchased, and stays
	/// false if the connection fails.
	/// </summary>
	private bool IsRemoveAdsPurchase;

	void Awake () {
		
	}

	void Start () {
		UM_InAppPurchaseManager.OnBillingConnectFinishedAction += OnBillingConnectFinishedAction;
		
		SA_Singleton<UM_InAppPurchaseManager>.instance.Init();

	}

	void OnGUI() {
		SA_Singleton<UM_InAppPurchaseManager>.instance.addEventListener("on_purchase_flow_finished", OnPurchaseFinished);
	}
	void OnDestroy() { SA_Singleton<UM_InAppPurchaseManager>.instance.removeEventListener("on_purchase_flow_finished", OnPurchaseFinished); }

	/// <summary>
	/// Unsubscribes before reading the result, so it handles a single connection result.
	/// </summary>
	void OnBillingConnectFinishedAction(UM_BillingConnectionResult result) {
		UM_InAppPurchaseManager.OnBillingConnectFinishedAction -= OnBillingConnectFinishedAction;

		if(result.isSuccess) {
			IsRemoveAdsPurchase = SA_Singleton<UM_InAppPurchaseManager>.instance.IsProductPurchased(REMOVE_ADS_PACK_ID);
		}
	}

	/// <summary>
	/// The reward comes from the product id, so coinpack2 adds 20000 to Money and daimondpack3 adds
	/// 50 to Diamonds; a failed result or an unmatched id changes nothing.
	/// </summary>
	void OnPurchaseFinished (CEvent e) {
		UM_PurchaseResult result = e.data as UM_PurchaseResult;
		if(result.isSuccess) {

			switch (result.product.id) {
			case COIN_PACK_ONE_ID:
				ZombieSaveGame.Instance.Money += 2000;
				break;
			case COIN_PACK_TWO_ID:
				ZombieSaveGame.Instance.Money += 20000;
				break;
			case COIN_PACK_THREE_ID:
				ZombieSaveGame.Instance.Money += 50000;
				break;

			case DIAMOND_PACK_ONE_ID:
				ZombieSaveGame.Instance.Diamonds += 2;
				break;

			case DIAMOND_PACK_TWO_ID:
				ZombieSaveGame.Instance.Diamonds += 20;
				break;

			case DIAMOND_PACK_THREE_ID:
				ZombieSaveGame.Instance.Diamonds += 50;
				break;
			// remove_ads matches but grants nothing here; its ownership is read only when billing
			// connects.
			case REMOVE_ADS_PACK_ID:
				break;
			}



		}
	}

	private void OnConnectFinished(CEvent e) {
		
		UM_BillingConnectionResult result = e.data as UM_BillingConnectionResult;

		if(result.isSuccess) {
			
		}
	}

	void OnPurchaseFlowFinishedAction (UM_PurchaseResult result) {
		UM_InAppPurchaseManager.OnPurchaseFlowFinishedAction -= OnPurchaseFlowFinishedAction;

		if(result.isSuccess) {
		}


	}

	/// <summary>
	/// Does nothing, and subscribes to nothing, until the manager reports IsInited.
	/// </summary>
	private void ConsumedItems (string _consumedItemPackages) {
		if(SA_Singleton<UM_InAppPurchaseManager>.instance.IsInited) {
			// Subscribes before Purchase so this flow's result reaches the handler, which then
			// removes itself after one result.
			UM_InAppPurchaseManager.OnPurchaseFlowFinishedAction += OnPurchaseFlowFinishedAction;
			SA_Singleton<UM_InAppPurchaseManager>.instance.Purchase(_consumedItemPackages);
		}
	}

	/// <summary>
	/// Unlike the pack methods, this adds no flow-finished subscription, so only OnPurchaseFinished
	/// sees its result.
	/// </summary>
	public void BuyRemoveAdsPack()  {
		if(SA_Singleton<UM_InAppPurchaseManager>.instance.IsInited) {
			SA_Singleton<UM_InAppPurchaseManager>.instance.Purchase(REMOVE_ADS_PACK_ID);
		}
	}

	public void BuyCoinPackOne() {
		ConsumedItems (COIN_PACK_ONE_ID);

	}

	public void BuyCoinPackTwo() {
		ConsumedItems (COIN_PACK_TWO_ID);
	}

	public void BuyCoinPackThree() {
		ConsumedItems (COIN_PACK_THREE_ID);
	}

	public void BuyDiamondPackOne() {
		ConsumedItems (DIAMOND_PACK_ONE_ID);
	}

	public void BuyDiamondPackTwo() {
		ConsumedItems (DIAMOND_PACK_TWO_ID);
	}

	public void BuyDiamondPackThree() {
		ConsumedItems (DIAMOND_PACK_THREE_ID);
	}

	/// <summary>
	/// Returns the cached flag, which is false until a successful connection finds remove_ads
	/// owned.
	/// </summary>
	public bool GetStateRemoveAds() {
		return IsRemoveAdsPurchase;
	}
}

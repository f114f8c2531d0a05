/*
 * Runs Google Play billing for the coin, diamond and remove-ads products through the
 * AndroidInAppPurchaseManager singleton, with static state shared by every instance. init
 * registers the seven product ids and the event listeners, then loads the store. Once billing is
 * set up, product details are requested. When they arrive, any owned packs are consumed, gameObj1
 * is shown or hidden by remove_ads ownership, and isInited becomes true. A bought pack is consumed
 * at once, and its currency is granted only when the consume succeeds; failures show an Android
 * message dialog.
 */
using UnityEngine;

public class CoinsPurchaseController : MonoBehaviour {

	public const string COIN_PACK_ONE_ID = "coinpack1";
	public const string COIN_PACK_TWO_ID = "coinpack2";
	public const string COIN_PACK_THREE_ID = "coinpack3";

	public const string DIAMOND_PACK_ONE_ID = "daimondpack1";
	public const string DIAMOND_PACK_TWO_ID = "daimondpack2";
	public const string DIAMOND_PACK_THREE_ID = "daimondpack3";

	public const string REMOVE_ADS_PACK_ID = "remove_ads";


	/// <summary>
	/// Passed to loadStore when init starts the billing connection.
	/// </summary>
	public const string BASE64_KEY = "YOUR_BASE64_LICENSE_KEY";

	/// <summary>
	/// Set true only after product details load successfully, and never reset.
	/// </summary>
	private static bool _isInited =  false;
	/// <summary>
	/// Set once init has run, and never cleared, so later init calls return before adding products
	/// or listeners again.
	/// </summary>
	private static bool ListnersAdded = false;

	/// <summary>
	/// Static, so the static handlers act on the object of whichever instance ran Awake most
	/// recently.
	/// </summary>
	public static GameObject gameObj1;

	// This component sits on the remove-ads button, which the store's answer shows or hides.
	void Awake () {
		gameObj1 = gameObject;
	}

	/// <summary>
	/// Products and listeners are added before loadStore, so the listeners are in place when the
	/// store reports back.
	/// </summary>
	public static void init () {
		if (ListnersAdded) {
			return;
		}
		SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct (COIN_PACK_ONE_ID);
		SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct (COIN_PACK_TWO_ID);
		SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct (COIN_PACK_THREE_ID);

		SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct (DIAMOND_PACK_ONE_ID);
		SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct (DIAMOND_PACK_TWO_ID);
		SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct (DIAMOND_PACK_THREE_ID);

		SA_Singleton<AndroidInAppPurchaseManager>.instance.addProduct (REMOVE_ADS_PACK_ID);

		SA_Singleton<AndroidInAppPurchaseManager>.instance.addEventListener ("on_product_purchased", OnProductPurchased);
		SA_Singleton<AndroidInAppPurchaseManager>.instance.addEventListener ("on_product_consumed", OnProductConsumed);

		SA_Singleton<AndroidInAppPurchaseManager>.instance.addEventListener ("on_billing_setup_finished", OnBillingConnected);

		SA_Singleton<AndroidInAppPurchaseManager>.instance.loadStore (CoinsPurchaseController.BASE64_KEY);
		ListnersAdded=true;
	}
	public static void purchase(string SKU) {
		SA_Singleton<AndroidInAppPurchaseManager>.instance.purchase (SKU);
	}

	public static void consume(string SKU) {
		SA_Singleton<AndroidInAppPurchaseManager>.instance.consume (SKU);
	}


	public static bool isInited {
		get {
			return _isInited;
		}
	}
	

	/// <summary>
	/// Consumable packs are only consumed here, and their credit waits for the consume result.
	/// remove_ads is never consumed, so it stays owned, and here it hides gameObj1.
	/// </summary>
	private static void OnProcessingPurchasedProduct(GooglePurchaseTemplate purchase) {	
		switch (purchase.SKU) {
		case COIN_PACK_ONE_ID:
			consume (COIN_PACK_ONE_ID);
			break;

		case COIN_PACK_TWO_ID:
			consume (COIN_PACK_TWO_ID);
			break;
		case COIN_PACK_THREE_ID:
			consume (COIN_PACK_THREE_ID);
			break;

		case DIAMOND_PACK_ONE_ID:
			consume (DIAMOND_PACK_ONE_ID);
			break;

		case DIAMOND_PACK_TWO_ID:
			consume (DIAMOND_PACK_TWO_ID);
			break;

		case DIAMOND_PACK_THREE_ID:
			consume (DIAMOND_PACK_THREE_ID);
			break;

		case REMOVE_ADS_PACK_ID:
			gameObj1.SetActive (false);
			break;

		}
	}


	/// <summary>
	/// Runs only after a successful consume, so each consumed purchase grants once; for example,
	/// consuming daimondpack2 adds 20 to Diamonds. remove_ads and unmatched SKUs change nothing.
	/// </summary>
	private static void OnProcessingConsumeProduct(GooglePurchaseTemplate purchase) {
		switch (purchase.SKU) {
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

		}
	}




	
	/// <summary>
	/// A failure shows a dialog with the response code and message, and the response is logged in
	/// both cases.
	/// </summary>
	private static void OnProductPurchased(CEvent e)  {
		BillingResult result = e.data as BillingResult;
		if(result.isSuccess) {		
			OnProcessingPurchasedProduct(result.purchase);
		} else {
			AndroidMessage.Create ("Product Purchase Failed", result.response.ToString() + " " + result.message);
		}
		
		Debug.Log ("Purchased Responce: " + result.response.ToString() + " " + result.message);
	}
	
	private static void OnProductConsumed(CEvent e) {
		BillingResult result = e.data as BillingResult;
		if(result.isSuccess) {
			OnProcessingConsumeProduct(result.purchase);
		} else {
			AndroidMessage.Create ("Product Cousume Failed", result.response.ToString() + " " + result.message);
		}
		
		Debug.Log ("Cousume Responce: " + result.response.ToString() + " " + result.message);
	}
	
	/// <summary>
	/// Removes itself before checking the result, so only one setup result is handled. A failed
	/// setup never requests product details, which leaves isInited false; the connection dialog
	/// appears either way.
	/// </summary>
	private static void OnBillingConnected(CEvent e) {
		
		BillingResult result = e.data as BillingResult;
		SA_Singleton<AndroidInAppPurchaseManager>.instance.removeEventListener ("on_billing_setup_finished", OnBillingConnected);
		if(result.isSuccess) {
			// Listens before retrieveProducDetails is called, so the details result reaches the
			// handler.
			SA_Singleton<AndroidInAppPurchaseManager>.instance.addEventListener ("on_retrieve_produc_finished", OnRetrieveProductsFinised);			
			SA_Singleton<AndroidInAppPurchaseManager>.instance.retrieveProducDetails ();
		}
		
		AndroidMessage.Create ("Connection Responce",result.response.ToString() + " " + result.message);
		Debug.Log ("Connection Responce: " + result.response.ToString() + " " + result.message);
	}
	
	
	/// <summary>
	/// Also a one-shot listener. On failure, UpdateStoreData does not run and isInited stays false,
	/// so gameObj1 keeps its current active state.
	/// </summary>
	private static void OnRetrieveProductsFinised(CEvent e) {
		BillingResult result = e.data as BillingResult;
		SA_Singleton<AndroidInAppPurchaseManager>.instance.removeEventListener ("on_retrieve_produc_finished", OnRetrieveProductsFinised);
		
		
		
		if(result.isSuccess) {
			UpdateStoreData();
			_isInited = true;
		} else {
			AndroidMessage.Create ("Connection Responce",result.response.ToString() + " " + result.message);
		}
	}
	
	
	/// <summary>
	/// Packs still owned when the store loads get consumed now, and the consume handler then
	/// credits them; for example, an owned coinpack3 leads to +50000 Money once its consume
	/// succeeds.
	/// </summary>
	private static void UpdateStoreData() {
		foreach(GoogleProductTemplate p in SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.products) {
			Debug.Log ("Loaded product: " + p.title);
		}

		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COIN_PACK_ONE_ID)) {
			consume (COIN_PACK_ONE_ID);
		}

		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COIN_PACK_TWO_ID)) {
			consume (COIN_PACK_TWO_ID);
		}

		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (COIN_PACK_THREE_ID)) {
			consume (COIN_PACK_THREE_ID);
		}

		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (DIAMOND_PACK_ONE_ID)) {
			consume (DIAMOND_PACK_ONE_ID);
		}
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (DIAMOND_PACK_TWO_ID)) {
			consume (DIAMOND_PACK_TWO_ID);
		}
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (DIAMOND_PACK_THREE_ID)) {
			consume (DIAMOND_PACK_THREE_ID);
		}

		// The object stays active only while remove_ads is not owned.
		if (SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.IsProductPurchased (REMOVE_ADS_PACK_ID)) {
			gameObj1.SetActive (false);
		}
		else
			gameObj1.SetActive (true);
	}

}

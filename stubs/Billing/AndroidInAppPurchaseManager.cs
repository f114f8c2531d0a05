// Stand-in for Android in-app billing: the store connects, but every purchase answers unpaid unless a test said otherwise.
using System.Collections.Generic;
using UnityEngine;

/// <summary>The only way to make the billing stand-ins answer paid; reset to unpaid with the engine.</summary>
public static class BillingStandIn {
	static BillingStandIn() { Engine.Resetting += () => AnswerPaid = false; }

	/// <summary>Set only by a test's own call: purchases then succeed and purchased products can be consumed.</summary>
	public static bool AnswerPaid { get; set; }
}

public class AndroidInAppPurchaseManager : SA_Singleton<AndroidInAppPurchaseManager> {
	const int Ok = 0, NotPaid = 1, NotOwned = 8; // Google Play billing response codes

	public AndroidInventory inventory { get; } = new AndroidInventory();

	public void addProduct(string SKU) {
		if (inventory.products.Find(p => p.SKU == SKU) == null) inventory.products.Add(new GoogleProductTemplate(SKU));
	}

	/// <summary>The key is not checked: nothing is unlocked by it.</summary>
	public void loadStore(string base64Key) {
		Answer("on_billing_setup_finished", new BillingResult(Ok, "Setup successful (stand-in store)"));
	}

	public void retrieveProducDetails() {
		Answer("on_retrieve_produc_finished", new BillingResult(Ok, "Products listed"));
	}

	public void purchase(string SKU) {
		if (!BillingStandIn.AnswerPaid) { Answer("on_product_purchased", new BillingResult(NotPaid, "Not paid: the stand-in store takes no payment")); return; }
		var p = new GooglePurchaseTemplate(SKU);
		inventory.purchases.Add(p);
		Answer("on_product_purchased", new BillingResult(Ok, "Purchased (test)", p));
	}

	/// <summary>Succeeds only for a product bought by a paid purchase, which it then uses up.</summary>
	public void consume(string SKU) {
		var p = inventory.purchases.Find(x => x.SKU == SKU);
		if (p == null || !BillingStandIn.AnswerPaid) { Answer("on_product_consumed", new BillingResult(NotOwned, "Not consumed: no paid purchase of " + SKU)); return; }
		inventory.purchases.Remove(p);
		Answer("on_product_consumed", new BillingResult(Ok, "Consumed (test)", p));
	}

	void Answer(string eventName, BillingResult r) { UniRx.FrameClock.Post(() => dispatch(eventName, r)); }
}

public class AndroidInventory {
	public List<GoogleProductTemplate> products { get; } = new List<GoogleProductTemplate>();
	public List<GooglePurchaseTemplate> purchases { get; } = new List<GooglePurchaseTemplate>();
	public bool IsProductPurchased(string SKU) { return purchases.Exists(p => p.SKU == SKU); }
}

public class BillingResult {
	public int response { get; }
	public string message { get; }
	public GooglePurchaseTemplate purchase { get; }
	public bool isSuccess { get { return response == 0; } }
	public BillingResult(int response, string message, GooglePurchaseTemplate purchase = null) { this.response = response; this.message = message; this.purchase = purchase; }
}

public class GooglePurchaseTemplate {
	public string SKU { get; }
	public GooglePurchaseTemplate(string SKU) { this.SKU = SKU; }
}

public class GoogleProductTemplate {
	public string SKU { get; }
	public string title { get; }
	public GoogleProductTemplate(string SKU) { this.SKU = SKU; title = SKU; }
}

/// <summary>A native dialog on a device; here a log line.</summary>
public class AndroidMessage {
	public static AndroidMessage Create(string title, string message) {
		Debug.Log("[Android dialog] " + title + ": " + message);
		return new AndroidMessage();
	}
}

// Stand-in for the cross-platform billing wrapper: connects, and answers every purchase unpaid unless a test said otherwise.
using System;
using System.Collections.Generic;

public class UM_InAppPurchaseManager : SA_Singleton<UM_InAppPurchaseManager> {
	public static event Action<UM_BillingConnectionResult> OnBillingConnectFinishedAction;
	public static event Action<UM_PurchaseResult> OnPurchaseFlowFinishedAction;

	static UM_InAppPurchaseManager() {
		UnityEngine.Engine.Resetting += () => { OnBillingConnectFinishedAction = null; OnPurchaseFlowFinishedAction = null; };
	}

	readonly HashSet<string> _bought = new HashSet<string>();

	public bool IsInited { get; private set; }

	public void Init() {
		UniRx.FrameClock.Post(() => { IsInited = true; OnBillingConnectFinishedAction?.Invoke(new UM_BillingConnectionResult(true)); });
	}

	public bool IsProductPurchased(string id) { return _bought.Contains(id); }

	public void Purchase(string id) {
		bool paid = BillingStandIn.AnswerPaid;
		if (paid) _bought.Add(id);
		var r = new UM_PurchaseResult(paid, new UM_InAppProduct(id));
		UniRx.FrameClock.Post(() => {
			UnityEngine.Engine.SafeCall(() => OnPurchaseFlowFinishedAction?.Invoke(r));
			dispatch("on_purchase_flow_finished", r);
		});
	}
}

public class UM_InAppProduct {
	public string id { get; }
	public UM_InAppProduct(string id) { this.id = id; }
}

public class UM_PurchaseResult {
	public bool isSuccess { get; }
	public UM_InAppProduct product { get; }
	public UM_PurchaseResult(bool isSuccess, UM_InAppProduct product) { this.isSuccess = isSuccess; this.product = product; }
}

public class UM_BillingConnectionResult {
	public bool isSuccess { get; }
	public UM_BillingConnectionResult(bool isSuccess) { this.isSuccess = isSuccess; }
}

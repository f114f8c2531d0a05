// The menu scene's shop and Facebook parts, as the code implies them: the shop's pack buttons, the Facebook button and the invitable-friends popup.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// "Shop", in the map's coin panel (MapMenuView.MoneyTweenPosition): the pack buttons' targets (CoisPurchaseGamePlay's
	/// Add*/Boost on the Android store, CoinPurchaseController's Buy* on the cross-platform one) and "RemoveAds", the remove-ads
	/// button, whose CoinsPurchaseController makes it the one (gameObj1) that the store's answer hides once bought.
	/// "FacebookButton" (ConnectFacebookButton) with its label, and "FriendsPopup" whose "ListView" adds a FriendView per friend.
	/// </summary>
	static partial void BuildMenuShop(GameObject uiRoot)
	{
		var shop = Add<CoisPurchaseGamePlay>("Shop", uiRoot.GetComponentInChildren<MapMenuView>(true).MoneyTweenPosition);
		shop.gameObject.AddComponent<CoinPurchaseController>();
		var removeAds = Add<UIButton>("RemoveAds", shop);
		removeAds.onClick.Add(new EventDelegate(shop, nameof(CoisPurchaseGamePlay.Boost)));
		Screen(removeAds.gameObject).AddComponent<CoinsPurchaseController>();

		var facebook = Add<ConnectFacebookButton>("FacebookButton", uiRoot.transform);
		facebook.Label = Add<UILabel>("FacebookLabel", facebook);

		var friend = Wire(Add<FriendView>("FriendView"));
		Engine.MakePrefab(friend.gameObject);
		var popup = Wire(Add<InvitableFriendsPopup>("FriendsPopup", uiRoot.transform));
		popup.CheckAllToggle.value = true;
		popup.CheckAllToggle.onChange.Add(new EventDelegate(popup, nameof(InvitableFriendsPopup.OnCheckAllChanged)));
		popup.ListView.ItemPrefab = friend.gameObject;
		Wire(popup.ListView);
	}
}

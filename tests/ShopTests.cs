using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Solvirel.AU;
using UnityEngine;
using Xunit;

/// <summary>
/// The menu's shop, ads and Facebook, through the menu scene as the host builds it and the services' stand-ins.
/// Every test also checks that the game logged no exception on the way.
/// </summary>
public class ShopTests : GameTest
{
	const string Interstitial = "[Ads stand-in] would show an interstitial";
	public ShopTests() => Environment.SetEnvironmentVariable(FB.FileVariable, null);

	public override void Dispose()
	{
		Environment.SetEnvironmentVariable(FB.FileVariable, null);
		base.Dispose();
	}

	static int Money => ZombieSaveGame.Instance.Money;
	static int Diamonds => ZombieSaveGame.Instance.Diamonds;
	int Interstitials => Regex.Matches(Log.ToString(), Regex.Escape(Interstitial)).Count;

	/// <summary>Opens the menu and lets its load coroutine (2 s) and the store's set-up end.</summary>
	static void Open() { Load(Scenes.Menu); Wait(2.5f); }

	static void OpenTeamScreen() { Tap("ButtonPlay", "OnClick"); Wait(5f); Tap("ButtonTeamInfo", "OnClick"); Wait(1f); }

	[Fact]
	public void EachPackIsRefusedUnpaidAndAddedOncePaid()
	{
		var packs = new (string obj, string method, int money, int diamonds)[] {
			("Shop", "AddCoinPackOne", 2000, 0), ("Shop", "AddCoinPackTwo", 20000, 0), ("Shop", "AddCoinPackThree", 50000, 0),
			("Shop", "AddDiamondPackOne", 0, 2), ("Shop", "AddDiamondPackTwo", 0, 20), ("Shop", "AddDiamondPackThree", 0, 50),
			("RemoveAds", "OnClick", 0, 0) };
		Open();
		var removeAds = GameObject.Find("RemoveAds");
		int money = Money, diamonds = Diamonds;

		foreach (var p in packs) { Assert.Equal($"{p.obj} {p.method}", Tap(p.obj, p.method)); Wait(0.2f); }
		Assert.Equal((money, diamonds), (Money, Diamonds));
		Assert.True(removeAds.activeSelf);
		Assert.Equal(packs.Length, Regex.Matches(Log.ToString(), "Product Purchase Failed").Count);

		BillingStandIn.AnswerPaid = true;
		foreach (var p in packs)
		{
			(money, diamonds) = (Money, Diamonds);
			Tap(p.obj, p.method);
			Wait(0.5f);
			Assert.Equal((money + p.money, diamonds + p.diamonds), (Money, Diamonds));
		}
		Assert.False(removeAds.activeSelf);
	}

	/// <summary>Back from a level the menu is built again: the stores' listeners must not pile up, the ad script persists.</summary>
	[Fact]
	public void BackOnTheMenuBothStoresPayOnceAndTheBannerStillComes()
	{
		Open();
		Open();
		BillingStandIn.AnswerPaid = true;
		int money = Money, diamonds = Diamonds;
		Tap("Shop", "AddCoinPackOne");
		Tap("Shop", "BuyDiamondPackOne");
		Wait(0.5f);
		Assert.Equal((money + 2000, diamonds + 2), (Money, Diamonds));

		Wait(3f);
		Tap("ButtonTeamInfo", "OnClick");
		Assert.Contains("[AdMob stand-in] would show banner", Log.ToString());
	}

	[Fact]
	public void MapAndTeamScreenAskForABannerAndTheInterstitialWaitsForTheGate()
	{
		Open();
		OpenTeamScreen();
		Assert.Contains("[AdMob stand-in] would show banner", Log.ToString());
		Assert.Equal(0, Interstitials);

		// AUManager reads the wall clock against the saved first run: a player who first ran the game 61 s ago gets one at
		// the start, none within the 60 s spacing, and one more once the spacing has passed (the last ad's time a minute back).
		PlayerPrefs.SetString("FirstTimeRunApp", (Utility.NowMilliseconds - 61000).ToString());
		PlayerPrefs.Save();
		Restart();
		Open();
		Assert.Equal(1, Interstitials);
		OpenTeamScreen();
		Assert.Equal(1, Interstitials);
		var last = typeof(AUManager).GetField("LastTimeShowAds", BindingFlags.NonPublic | BindingFlags.Instance);
		last.SetValue(AUManager.Manager, (long)last.GetValue(AUManager.Manager) - 60000);
		Tap("ButtonTeamInfoClose", "OnClick");
		Wait(1f);
		Tap("ButtonTeamInfo", "OnClick");
		Assert.Equal(2, Interstitials);
	}

	[Fact]
	public void FacebookLogsInFromTheFileSavesListsAndInvitesTheCheckedFriendsThenLogsOut()
	{
		Open();
		var label = Find<UILabel>("FacebookLabel");
		Assert.Equal("Connect", label.text);
		Tap("FacebookButton", "OnClickedButton");
		Wait(0.2f);
		Assert.Equal("Connect", label.text);

		var file = Path.Combine(PrefsDir, "facebook.json");
		File.WriteAllText(file, @"{""me"": {""id"": ""1"", ""name"": ""Me"", ""email"": ""me@example.com"", ""gender"": ""female""},
			""me/invitable_friends"": {""data"": [{""id"": ""f1"", ""name"": ""Ann""}, {""id"": ""f2"", ""name"": ""Ben""}, {""id"": ""f3"", ""name"": ""Cy""}]}}");
		Environment.SetEnvironmentVariable(FB.FileVariable, file);
		int answers = 0;
		FBManager.OnLoginCallBack count = _ => answers++;
		FBManager.Instance.OnLoginCallBackEvent += count;
		// A second tap while signing in starts no second log-in.
		Tap("FacebookButton", "OnClickedButton");
		Tap("FacebookButton", "OnClickedButton");
		Wait(0.2f);
		FBManager.Instance.OnLoginCallBackEvent -= count;
		Assert.Equal(1, answers);
		Assert.Equal("Disconnect", label.text);
		var saved = JsonNode.Parse(File.ReadAllText(Path.Combine(PrefsDir, "es2.json")))["InvitableFriends"].AsArray();
		Assert.Equal(new[] { "Ann", "Ben", "Cy" }, saved.Select(f => (string)f["Name"]));
		var rows = UnityEngine.Object.FindObjectsOfType<FriendView>();
		Assert.Equal(new[] { "Ann", "Ben", "Cy" }, rows.Select(r => r.NameLabel.text));
		Assert.All(rows, r => Assert.True(r.IsChecked));
		rows[1].CheckBox.value = false;
		Tap("FriendsPopup", "OnClickedSend");
		Assert.Contains("would send app request \"Hello\" to f1,f3", Log.ToString());

		Tap("FacebookButton", "OnClickedButton");
		Wait(0.2f);
		Assert.Equal("Connect", label.text);
		Assert.False(FBManager.Instance.IsLoggedIn());
		// A second log-in lists each friend once.
		Tap("FacebookButton", "OnClickedButton");
		Wait(0.2f);
		Assert.Equal(new[] { "Ann", "Ben", "Cy" }, UnityEngine.Object.FindObjectsOfType<FriendView>().Select(r => r.NameLabel.text));
	}
}

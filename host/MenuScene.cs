// The host's menu scene: the objects the menu's code implies, with NGUI buttons wired to the game's methods.
using System;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The menu's shop and Facebook parts (MenuShop.cs).</summary>
	static partial void BuildMenuShop(GameObject uiRoot);

	/// <summary>
	/// Buttons are objects with UIButton, UIPanel and BoxCollider2D whose onClick calls the game's method, so a disabled
	/// collider refuses the tap as NGUI does (`<button> OnClick` in the host); the tutorials find them by tag.
	/// </summary>
	static partial void BuildMenu()
	{
		// First: the GameManager's Awake runs MenuSceneManager.Setup before any view wakes.
		var manager = Add<GameManager>("GameManager").gameObject.AddComponent<MenuSceneManager>();
		Add<AdmobGoogleScript>("Ads").gameObject.AddComponent<AdsStarter>();
		// Every menu object below is parented under this root, directly or through the views, so
		// the tween pass at the end and the shop builder's lookup of MapMenuView both reach them
		// through it.
		var ui = new GameObject("UIRoot");
		ui.AddComponent<VolumeValueStoring>();

		// The method is named by string, so it must match the target's method exactly; some item
		// and row names below are therefore mapped onto the command name as it stands.
		EventDelegate Call(MonoBehaviour target, string method) => new EventDelegate(target, method);
		// The UIButton, UIPanel and BoxCollider2D share one object, so a caller can fetch the
		// collider or add a UISprite to the returned button's gameObject. Without a tag argument
		// the button stays "Untagged".
		UIButton Button(string name, Component parent, EventDelegate click, string tag = "Untagged")
		{
			var b = Add<UIButton>(name, parent);
			b.tag = tag;
			b.gameObject.AddComponent<UIPanel>();
			b.gameObject.AddComponent<BoxCollider2D>();
			b.onClick.Add(click);
			return b;
		}
		(TweenAlpha, TweenPosition) Popup(string name, Component parent, string tag = "Untagged")
		{
			// The TweenPosition's object is the popup itself; the TweenAlpha goes on the same
			// object, and the tuple returns it first to match the (alpha, position) order of the
			// fields it is assigned to.
			var p = Add<TweenPosition>(name, parent);
			p.tag = tag;
			p.gameObject.AddComponent<UIPanel>();
			Screen(p.gameObject);
			return (p.gameObject.AddComponent<TweenAlpha>(), p);
		}
		GameObject Prefab(string name, string label, string text = "")
		{
			// The object is registered but has no parent, so it sits outside UIRoot and the tween
			// pass at the end never reaches it.
			var go = Engine.RegisterPrefab(name, new GameObject(name));
			Add<UILabel>(label, go.transform).text = text;
			return go;
		}
		GameObject Tutorial<T>(string name) where T : Component
		{
			// The label's text is the prefab's own name, for example "TeamInfoTutorial".
			var go = Prefab(name, "TutorialBox", name);
			Wire(go.AddComponent<T>());
			return go;
		}
		// Each price doubles the one before it and the sixth is 0; for example, Prices(200) gives
		// {200, 400, 800, 1600, 3200, 0}.
		int[] Prices(int first) => new[] { first, first * 2, first * 4, first * 8, first * 16, 0 };

		// The main menu: start screen, map screen, settings, about, quit, level popups and gifts. Its prefabs: the three
		// tutorials (a box label tells `show` one is up) and the gift effect, whose label shows the amount.
		var main = Add<MainMenuView>("MainMenu", ui.transform);
		manager.MainMenuViewPlay = main;
		main.UIRoot = ui;
		main.Tutorial = Tutorial<TutorialView>("Tutorial");
		// This keeps the TutorialView on the prefab, not on a copy, and the map view is handed
		// this same reference near the end.
		main._Tutorial = main.Tutorial.GetComponent<TutorialView>();
		main.TeamInfoTutorial = Tutorial<TutorialTeamInfoView>("TeamInfoTutorial");
		main.UpgradeTutorial = Tutorial<TutorialUpgradeView>("UpgradeTutorial");
		main.EffectDailyMoney = Prefab("EffectDailyMoney", "EffectDailyMoneyAmount");

		var start = Add<UIPanel>("StartScreen", main);
		main.StartScreen = Screen(start.gameObject);
		// Index 1, the start buttons' parent, is reused just below. These two tweens are the only
		// ones the closing tween pass leaves enabled.
		main.FirtScreenTweenPosition = new[] { Add<TweenPosition>("Logo", start), Add<TweenPosition>("StartButtons", start) };
		var startButtons = main.FirtScreenTweenPosition[1];
		// Only the play button gets a tag (its own name); in the loop below, each string serves as
		// both the object name and the method it calls.
		Button("ButtonPlay", startButtons, Call(main, "ButtonPlay"), "ButtonPlay");
		foreach (var m in new[] { "ButtonQuit", "ButtonSetting", "ButtonAbout", "ButtonMoreGame" })
			Button(m, startButtons, Call(main, m));
		main.LabelMoney = Add<UILabel>("LabelMoney", start);
		main.LabelDiamonds = Add<UILabel>("LabelDiamonds", start);

		main.QuitScreen = Screen(Add<UIPanel>("QuitScreen", main).gameObject);
		// The quit screen starts hidden. The tween pass still reaches it because
		// GetComponentsInChildren is called with true.
		main.QuitScreen.SetActive(false);
		Button("ButtonYes", main.QuitScreen.transform, Call(main, "ButtonYes"));
		Button("ButtonNo", main.QuitScreen.transform, Call(main, "ButtonNo"));
		main.SettingScreen = Add<TweenPosition>("SettingScreen", main);
		Screen(main.SettingScreen.gameObject);
		Button("ButtonUnSetting", main.SettingScreen, Call(main, "ButtonUnSetting"));
		// Its method is "ResetData", not the button's name.
		Button("ButtonResetData", main.SettingScreen, Call(main, "ResetData"));
		main.AboutScreen = Add<TweenPosition>("AboutScreen", main);
		Screen(main.AboutScreen.gameObject);
		main.TweenPositionAboutLabel = Add<TweenPosition>("AboutLabel", main.AboutScreen);
		Button("ButtonUnAbout", main.AboutScreen, Call(main, "ButtonUnAbout"));

		// Sound: sliders save the volumes, the mute buttons write MuteMusic/MuteSound, the play-style toggles swap sprites.
		var volume = Wire(Add<SoundAndMusicVolumeChange>("Volume", main.SettingScreen));
		// The sliders are read from the component only after Wire has run on it, so these handlers
		// must be added after that call.
		volume.MusicSlider.onChange.Add(Call(volume, "MusicChange"));
		volume.SoundSlider.onChange.Add(Call(volume, "SoundChange"));
		Button("ButtonMuteMusic", volume, Call(volume, "ButtonMuteMusic"));
		Button("ButtonMuteSound", volume, Call(volume, "ButtonMuteSound"));
		var toggles = Add<SoundandMusicButtonCotroller>("SoundButtons", main.SettingScreen);
		toggles.MusicBtn = Button("ButtonMusic", toggles, Call(toggles, "MusicButton")).gameObject.AddComponent<UISprite>();
		toggles.SoundBtn = Button("ButtonSound", toggles, Call(toggles, "SoundButton")).gameObject.AddComponent<UISprite>();
		// Wire runs after MusicBtn and SoundBtn are set, and BgMusicBtn and BgSoundBtn are read
		// only after it.
		Wire(toggles);
		(toggles.MusicBtn.spriteName, toggles.SoundBtn.spriteName) = ("Play_music", "Play_volumes");
		// The chained assignment gives both background sprites the same name.
		toggles.BgMusicBtn.spriteName = toggles.BgSoundBtn.spriteName = "Play_buttonOn";

		// The map: 20 level buttons (22 colliders and 21 of the rest, as CheckSelectLevel indexes Level + 1), the popups.
		var map = Add<UIPanel>("MapScreen", main);
		main.MapScreen = Screen(map.gameObject);
		main.MapTweenPosition = new TweenPosition[8];
		// Index 0, "LevelPath", is the parent of every level button; indexes 1 to 7 become
		// MapItem1 to MapItem7.
		for (int i = 0; i < 8; i++) main.MapTweenPosition[i] = Add<TweenPosition>(i == 0 ? "LevelPath" : "MapItem" + i, map);
		Button("ButtonMenu", map, Call(main, "ButtonMenu"));
		main.ButtonBoxCollider = new BoxCollider2D[22];
		main.ButtonSprite = new UISprite[21];
		main.ButtonNumberLevel = new UILabel[21];
		main.TweenColorSelectLevel = new TweenColor[21];
		main.DiamondsRange = new GameObject[21];
		// This builds 22 buttons; indexes 0 to 20 get the full set of parts, while index 21
		// ("ButtonLevel_22") gets only its collider.
		for (int i = 0; i < 22; i++)
		{
			// A copy taken per iteration, because a lambda that captured the for-loop variable
			// itself would see its final value, 22, on every button.
			int level = i;
			// Index 0 passes Level combined with 1 and the index 0, so button i selects level i +
			// 1. The tag repeats the object's name.
			var b = Button("ButtonLevel_" + (i + 1), main.MapTweenPosition[0], new EventDelegate(() => main.Selectlevel(Level + (level + 1), level)), "ButtonLevel_" + (i + 1));
			main.ButtonBoxCollider[i] = b.GetComponent<BoxCollider2D>();
			// Every level button starts refusing taps; this method never enables any of them.
			main.ButtonBoxCollider[i].enabled = false;
			// Only 21 slots exist in the other arrays, so index 21 stops here.
			if (i > 20) continue;
			main.ButtonSprite[i] = b.gameObject.AddComponent<UISprite>();
			// Every level starts with the lock sprite.
			main.ButtonSprite[i].spriteName = "map_lock";
			main.ButtonNumberLevel[i] = Add<UILabel>("NumberLevel", b);
			main.TweenColorSelectLevel[i] = b.gameObject.AddComponent<TweenColor>();
			main.TweenColorSelectLevel[i].style = UITweener.Style.PingPong;
			main.DiamondsRange[i] = new GameObject("DiamondsRange");
			// With worldPositionStays false, the holder keeps its identity local transform under
			// the button.
			main.DiamondsRange[i].transform.SetParent(b.transform, false);
			for (int d = 0; d < 3; d++) Add<UISprite>("Diamond" + d, main.DiamondsRange[i].transform).spriteName = "map_diamonds";
			// The three diamond sprites stay hidden together with their holder.
			main.DiamondsRange[i].SetActive(false);
		}
		main.SpriteNameAvatar = new string[20];
		// These 20 names run from "map_zombie_1" to "map_zombie_20", one fewer than the 21 sprite
		// slots.
		for (int i = 0; i < 20; i++) main.SpriteNameAvatar[i] = "map_zombie_" + (i + 1);
		(main.TweenAlphaSelectPopup, main.TweenPositionSelectPopup) = Popup("LevelPopup", map, "PopupSelectLevel");
		main.ColliderPopupLevel = main.TweenPositionSelectPopup.gameObject.AddComponent<BoxCollider2D>();
		// The popup's own collider starts off.
		main.ColliderPopupLevel.enabled = false;
		Button("ButtonStartLevel", main.TweenPositionSelectPopup, Call(main, "StartLoadingPlayScene"));
		Button("ButtonCloseSelectLevel", main.TweenPositionSelectPopup, Call(main, "ClosePopupSelectLevel"), "ButtonCloseSelectLevel");
		main.NumberStage = Add<UILabel>("NumberStage", main.TweenPositionSelectPopup);
		main.ZombieInfo = Add<UILabel>("ZombieInfo", main.TweenPositionSelectPopup);
		(main.TweenAlphaPopup, main.TweenPositionPopup) = Popup("LockedLevelPopup", map);
		Button("ButtonCloseLockedPopup", main.TweenPositionPopup, Call(main, "ClosePopupMap"), "ButtonClose");

		// The map's panels (MapMenuView and its child views), each a screen sliding on its tween.
		var mapMenu = Add<MapMenuView>("MapMenu", map);
		// A plain tagged object, used as both the map view's and the team view's character camera.
		var camera = new GameObject("CharacterCamera") { tag = "CharacterCamera" };
		camera.transform.SetParent(mapMenu.transform, false);
		mapMenu.CameraCharacterRender = camera;
		mapMenu.LabelMoney = Add<UILabel>("MapLabelMoney", mapMenu);
		mapMenu.LabelDiamonds = Add<UILabel>("MapLabelDiamonds", mapMenu);
		(mapMenu.TweenAlphaPopup, mapMenu.TweenPositionPopup) = Popup("NotEnoughPopup", mapMenu);
		Button("ButtonClosePopup", mapMenu.TweenPositionPopup, Call(mapMenu, "DisablePopup"));
		string[] panels = { "TeamInfo", "Upgrade", "Prizes", "Zombie", "Money", "DailyGift" };
		var panel = new TweenPosition[panels.Length];
		var open = new UIButton[panels.Length];
		for (int i = 0; i < panels.Length; i++)
		{
			// Only TeamInfo and Upgrade get a tag. For example, i = 1 makes "ButtonUpgrade", which
			// calls EnableUpgrade and is tagged "ButtonUpgrade".
			open[i] = Button("Button" + panels[i], mapMenu, Call(mapMenu, "Enable" + panels[i]), i < 2 ? "Button" + panels[i] : "Untagged");
			panel[i] = Add<TweenPosition>(panels[i] + "Screen", mapMenu);
			Screen(panel[i].gameObject);
			// The close method is "Disable" plus the panel's name. Only the team panel's close
			// button has its own tag; the rest share "ButtonClose".
			Button("Button" + panels[i] + "Close", panel[i], Call(mapMenu, "Disable" + panels[i]), i == 0 ? "ButtonTeamInfoClose" : "ButtonClose");
		}
		// The map view takes these two panels as one-element arrays.
		mapMenu._TweenPosition = new[] { panel[0] };
		mapMenu.UpgradeTweenPosition = new[] { panel[1] };
		(mapMenu.TweenPositionPrizesScrollView, mapMenu.ZombieTweenPosition, mapMenu.MoneyTweenPosition, mapMenu.TweenPositionDailyGift) = (panel[2], panel[3], panel[4], panel[5]);

		// Team info: character and stat buttons, the train button and its "not enough" popup.
		var team = Add<TeamInfoView>("TeamInfo", panel[0]);
		team.CameraCharacterRender = camera;
		(team.TweenAlphaPopup, team.TweenPositionPopup) = (mapMenu.TweenAlphaPopup, mapMenu.TweenPositionPopup);
		Button("ButtonCharacterRed", team, Call(team, "ExecutecmdRed"), "ButtonCharacterRed");
		// Of the three character buttons, only Purple and Green keep their collider and sprite in
		// the view.
		team.PurpleCollider = Button("ButtonCharacterPurple", team, Call(team, "ExecutecmdPurple")).GetComponent<BoxCollider2D>();
		team.GreenCollider = Button("ButtonCharacterGreen", team, Call(team, "ExecutecmdGreen")).GetComponent<BoxCollider2D>();
		team.PurpleSprite = team.PurpleCollider.gameObject.AddComponent<UISprite>();
		team.GreenSprite = team.GreenCollider.gameObject.AddComponent<UISprite>();
		string[] stats = { "Damage", "Special", "Reload", "Clip", "Firerate" };
		team.TweenAlphaButtonSelectTrain = new TweenAlpha[5];
		for (int i = 0; i < 5; i++)
		{
			// Each stat's method is "Executecmd" plus its name, for example "ExecutecmdReload".
			// Only Damage is tagged.
			var b = Button("Button" + stats[i], team, Call(team, "Executecmd" + stats[i]), i == 0 ? "ButtonDamage" : "Untagged");
			team.TweenAlphaButtonSelectTrain[i] = b.gameObject.AddComponent<TweenAlpha>();
			team.TweenAlphaButtonSelectTrain[i].style = UITweener.Style.PingPong;
		}
		var train = Button("ButtonTrain", team, Call(team, "Train"), "ButtonTrain");
		team.TrainCollider = train.GetComponent<BoxCollider2D>();
		team.TrainBackground = train.gameObject.AddComponent<UISprite>();
		team.LabelTrain = Add<UILabel>("LabelTrain", train);
		team.LabelPrice = Add<UILabel>("LabelPrice", train);
		(team.PriceRedDamage, team.PriceRedSpecial, team.PriceRedReload, team.PriceRedClip, team.PriceRedFirerate) = (Prices(200), Prices(250), Prices(200), Prices(150), Prices(250));
		(team.PricePurpleDamage, team.PricePurpleSpecial, team.PricePurpleReload, team.PricePurpleClip, team.PricePurpleFirerate) = (Prices(300), Prices(350), Prices(300), Prices(250), Prices(350));
		(team.PriceGreenDamage, team.PriceGreenSpecial, team.PriceGreenReload, team.PriceGreenClip, team.PriceGreenFirerate) = (Prices(400), Prices(450), Prices(400), Prices(350), Prices(450));
		// The loop below reads CharacterAnimation, so it must follow this Wire call.
		Wire(team, ("ProgressDamage", 5), ("ProgressSpecial", 5), ("ProgressReload", 5), ("ProgressClip", 5), ("ProgressFirerate", 5),
			("NotificationTeamInfo", 5), ("NotificationTeamInfoCharacter", 3), ("CharacterAnimation", 3));
		// The map shows and hides the characters' holder; the team screen picks which one is active inside it.
		var characters = new GameObject("Characters");
		characters.transform.SetParent(team.transform, false);
		foreach (var animation in team.CharacterAnimation) animation.transform.SetParent(characters.transform, false);
		// The map view gets the holder, not the individual characters.
		mapMenu.characters = new[] { characters };

		// Upgrades: 20 item buttons in the enum's order, the buy button, the two refusal popups.
		var upgrade = Add<UpgradeView>("Upgrade", panel[1]);
		// The loop indexes the first 20 names, so the enum must have at least that many, or
		// items[i] throws.
		string[] items = Enum.GetNames(typeof(UpgradeIntention));
		upgrade.StringInfo = new string[20];
		upgrade.Price = new int[20];
		upgrade.SpriteItemUpgrade = new UISprite[20];
		upgrade.TweenAlphaItemUpgrade = new TweenAlpha[20];
		for (int i = 0; i < 20; i++)
		{
			upgrade.StringInfo[i] = "upgrade_info_" + items[i];
			// Since % and * bind left to right, this is 2 + (i % 4) * 2, cycling 2, 4, 6, 8; for
			// example, i = 5 gives 4.
			upgrade.Price[i] = 2 + i % 4 * 2;
			// Every item calls "Executecmd" plus its name, except RocketDouble, whose command is
			// spelled "RocketDuble".
			var command = "Executecmd" + (items[i] == "RocketDouble" ? "RocketDuble" : items[i]);
			var b = Button("Button" + items[i], upgrade, Call(upgrade, command), "Button" + items[i]);
			upgrade.SpriteItemUpgrade[i] = b.gameObject.AddComponent<UISprite>();
			upgrade.TweenAlphaItemUpgrade[i] = b.gameObject.AddComponent<TweenAlpha>();
			upgrade.TweenAlphaItemUpgrade[i].style = UITweener.Style.PingPong;
		}
		var buy = Button("ButtonAcceptUprade", upgrade, Call(upgrade, "Upgrade"), "ButtonAcceptUprade");
		upgrade.ButtonUpgradeBoxCollider = buy.GetComponent<BoxCollider2D>();
		upgrade.ButtonUpgrade = buy.gameObject.AddComponent<UISprite>();
		upgrade.LabelButtonUpgrade = Add<UILabel>("LabelButtonUpgrade", buy);
		// The upgrade view's LabelDiamonds is the object named "UpgradePrice".
		upgrade.LabelDiamonds = Add<UILabel>("UpgradePrice", upgrade);
		(upgrade.TweenAlphaPopup, upgrade.TweenPositionPopup) = (mapMenu.TweenAlphaPopup, mapMenu.TweenPositionPopup);
		(upgrade.TweenAlphaPopupUpgrade, upgrade.TweenPositionPopupUpgrade) = Popup("UpgradeOrderPopup", upgrade);
		Button("ButtonCloseUpgradeOrder", upgrade.TweenPositionPopupUpgrade, Call(upgrade, "ClosePopupUpgrade"));
		Wire(upgrade, ("SpriteNotification", 20));

		// Prizes: thresholds and rewards per row, rows in PrizesView.Start's order, each with its claim button.
		var prizes = Add<PrizesView>("Prizes", panel[2]);
		string[] rows = { "ZomHunter", "TrueAssassin", "WolfHater", "BulletsHaveEyes", "PowerInMyHands", "BomberMan", "Rocky", "TimeKeeper", "PerfectTeam", "MoneyCollector", "DiamondsCollector", "TrueFriend", "Destroyer" };
		int[] need = { 100, 50, 30, 500, 10, 20, 50, 20, 5, 10000, 50, 20, 20 };
		prizes.ButtonCollider = new BoxCollider2D[13];
		for (int i = 0; i < 13; i++)
		{
			// GetField finds only public fields by exact name; if a name is absent it returns null
			// and SetValue throws.
			typeof(PrizesView).GetField("Numbers" + rows[i]).SetValue(prizes, need[i]);
			// For example, i = 0 gives 500, i = 3 gives 2000, and i = 4 wraps back to 500.
			typeof(PrizesViewBase).GetField("_Money" + rows[i]).SetValue(prizes, 500 * (1 + i % 4));
			// This gives 1 to 3 diamonds; row 4 (PowerInMyHands) uses the field
			// _DiamondsPowerInMyHand, and its i % 3 is 1, so it gets 2.
			typeof(PrizesViewBase).GetField(i == 4 ? "_DiamondsPowerInMyHand" : "_Diamonds" + rows[i]).SetValue(prizes, 1 + i % 3);
			// The claim method is "Executecmd" plus the row's name, except DiamondsCollector,
			// whose method is "ExecutecmdDianomdsCollector".
			var claim = "Executecmd" + (rows[i] == "DiamondsCollector" ? "DianomdsCollector" : rows[i]);
			prizes.ButtonCollider[i] = Button("ButtonClaim" + rows[i], prizes, Call(prizes, claim)).GetComponent<BoxCollider2D>();
		}
		Wire(prizes, ("LabelDescription", 13), ("LabelButton", 13), ("NotificationPrizes", 13), ("ClaimGround", 13), ("LabelMoney", 13),
			("LabelDiamonds", 13), ("Bonus", 13), ("ClaimIcon", 13), ("ClaimMoney", 13), ("ClaimDiamonds", 13));

		// The zombie book and the gifts: the hourly gift button on the map, the seven day buttons in the daily-gift panel.
		Wire(Add<ZombieDetailChoose>("ZombieBook", panel[3]));
		// The hourly gift sits on the map panel itself and calls the main view, not the map view.
		var hourly = Button("ButtonGiftHourly", map, Call(main, "CountDownTimeComplete"));
		main.ButtonCollider = hourly.GetComponent<BoxCollider2D>();
		main.ButtonBackground = hourly.gameObject.AddComponent<UISprite>();
		main.LabelCoundownDailyGiftTime = Add<UILabel>("GiftHourlyCountdown", hourly);
		// open[5] is the DailyGift panel's opening button, which also carries the day countdown.
		main.ButtonDailyGiftDayBackground = open[5].gameObject.AddComponent<UISprite>();
		main.LableCoundownDailyGiftDay = Add<UILabel>("GiftDayCountdown", open[5]);
		for (int i = 0; i < 7; i++)
		{
			int day = i + 1;
			var b = Button("ButtonGiftDay" + day, panel[5], new EventDelegate(() => main.CountDownDayComplete(day)));
			// These three arrays are not created here, so they must already have at least seven
			// slots when this runs.
			main.BoxColliderButtonDailyGift[i] = b.GetComponent<BoxCollider2D>();
			main.SpriteButtonDailyGift[i] = b.gameObject.AddComponent<UISprite>();
			main.LabelButtonDailyGift[i] = Add<UILabel>("LabelGiftDay" + day, b);
		}
		// Both views are wired after every field above has been set.
		Wire(main);
		Wire(mapMenu);

		// Child views before the map view reads them (InitializeViewModel); the tutorial reference is the prefab's view.
		(mapMenu._TeamInfo, mapMenu._Upgrade, mapMenu._Prizes, mapMenu._Tutorial) = (team, upgrade, prizes, main._Tutorial);

		// Tweens slide screens in over half a second; only the start screen's play by themselves.
		foreach (var t in ui.GetComponentsInChildren<UITweener>(true))
		{
			// This covers every tweener under UIRoot, inactive ones included, but not the
			// unparented prefabs or anything BuildMenuShop adds later.
			t.duration = 0.5f;
			// Array.IndexOf compares references here, so only the logo's and start buttons' tweens
			// stay enabled.
			t.enabled = Array.IndexOf(main.FirtScreenTweenPosition, t) >= 0;
			// Each screen slides in from 1000 units below its place.
			if (t is TweenPosition p) p.from = new Vector3(0f, -1000f, 0f);
			if (t is TweenAlpha a) (a.from, a.to) = (0f, 1f);
			if (t is TweenScale s) s.to = new Vector3(1.2f, 1.2f, 1f);
			if (t is TweenColor c) c.to = Color.green;
		}

		// This runs after the tween pass, so tweens under the shop's objects keep their own
		// settings.
		BuildMenuShop(ui);
	}
}

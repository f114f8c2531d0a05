// The play scene of each level ("PlaySceneManagerLevel1".."20"), built as the code implies it.
using System;
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The level the boss appears in: the code's level data names none, so the last one.</summary>
	public const int BossLevel = 20;

	/// <summary>The level the friendly army first comes in, with its tutorial.</summary>
	public const int ArmyLevel = 2;

	/// <summary>Shared blank prefabs: a visual effect, and a HUD text (NGUITools.AddChild'ed under HUDRoot).</summary>
	static GameObject effect, hudText;

	/// <summary>
	/// One layout for every level, world units with the camera at the origin (x from -8.9 to 8.9): the base on the left,
	/// the soldiers just in front of it, enemies spawning on the right and walking left.
	/// </summary>
	static partial void BuildPlay(int level)
	{
		// The GameManager first: its Awake makes the container and runs PlaySceneManager.Setup before any view wakes.
		var manager = Add<GameManager>("GameManager").gameObject.AddComponent<PlaySceneManager>();
		manager._BackToMenuTransition._Scenes = new[] { Menu };
		manager._RestartSceneTransition._Scenes = new[] { Level + level };
		manager.EnemyContainer = new GameObject("Enemies");
		var camera = Add<Camera>("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0f, 0f, -10f);
		Add<HUDRoot>("HUDRoot");
		if (AdmobGoogleScript.instance == null) Add<AdmobGoogleScript>("AdmobGoogleScript");
		PlayPrefabs(level);

		// Level manager, its Enemy parent holding the waves (destroyed when the level's time is up).
		var levelManager = Add<PlaySystemLevelManagerView>("LevelManager");
		levelManager._Level = level;
		levelManager._BonusMoney = 100 + 50 * (level - 1);
		// On the boss level the boss decides (its death wins, its kill-all loses); elsewhere the clock, in ms.
		levelManager._TimeToPassLevel = level == BossLevel ? 600000f : 20000f + 1000f * level;
		levelManager.Enemy = new GameObject("Enemy");
		levelManager.Enemy.transform.SetParent(levelManager.transform, false);
		// The boss brings its own waves and tomb stones: the boss level's own waves come as in the first level.
		int interval = 4500 - 175 * (level == BossLevel ? 1 : level);
		var waves = new[]
		{
			Wave(levelManager, "zombie", 0, interval / 2, interval, 1000),
			level >= ArmyLevel ? Wave(levelManager, "army", 100, 10000, 15000, 7000) : null,
			level >= 3 ? Wave(levelManager, "zombie_wolf", 1, interval, 2 * interval, 5000) : null,
			level >= 6 ? Wave(levelManager, "zombie_healer", 2, 2 * interval, 3 * interval, 8000) : null,
		};
		Wire(levelManager, ("Diamonds", 3)).SliderTime.value = 0f;
		foreach (var d in levelManager.Diamonds) Screen(d).SetActive(false);
		Screen(levelManager.TweenPositionMenu.gameObject).name = "LevelEndMenu";

		// The game view: the intro's talk button, the pause button and menu, the end menu's buttons (NGUI onClick).
		var game = Add<PlaySystemGameView>("PlaySystemGame");
		game._Spawn = waves[0];
		game.NumbersCharacter = 3;
		game.ButtonCharacterTalk = Screen(PlayButton("ButtonCharacterTalk", game, game, "CharacterTalk").gameObject);
		// The pause button's collider: a skill hint turns it off while it is up (NGUI then refuses the tap).
		var pause = PlayButton("ButtonPause", game, game, "PauseGame").gameObject.AddComponent<BoxCollider2D>();
		Wire(game);
		Screen(game.TweenPositionPauseGame.gameObject).name = "PauseMenu";
		Screen(game.InfomationGame.gameObject);
		foreach (var (button, method) in new[] { ("ButtonResume", "ResumeGameEffect"), ("ButtonRestart", "ExecuteRestartScene"),
			("ButtonBackToMenu", "ExecuteBackToMenu"), ("ButtonRetreat", "ReTreat"), ("ButtonMoreGame", "MoreGame") })
			PlayButton(button, game.TweenPositionPauseGame, game, method);
		PlayButton("ButtonReplay", levelManager.TweenPositionMenu, game, "ExecuteRestartScene");
		PlayButton("ButtonEndBackToMenu", levelManager.TweenPositionMenu, game, "ExecuteBackToMenu");

		// The base: a tall trigger that enemies walk into; health comes from the config in PlayerView.Awake.
		var player = Add<PlayerView>("Player");
		player.transform.position = new Vector3(-8f, 0f, 0f);
		player.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(1f, 10f);
		player._UpdateHealth = levelManager;
		player.HUDTextHealth = player.HUDTextMoney = hudText;
		Wire(player);

		// Red: aimed at the pointer, fires while pressed. Its gun turns with the body.
		var redGun = Gun(Add<GunPlayerView>("RedGun"));
		redGun.BulletPrefab = Engine.FindPrefab("Bullet");
		var red = Add<CharacterView>("Red");
		red.transform.position = new Vector3(-6.5f, -1f, 0f);
		red._Gun = redGun;
		red.cameraMain = camera;
		Wire(red);
		redGun.transform.SetParent(red.BodyCharacter.transform, false);
		Wire(redGun).PositionCreate.transform.localPosition = new Vector3(1f, 0f, 0f);

		// Purple: fires by itself at what its sweeping sensor (a box on its own object, moved along x) meets. The box is tall
		// enough to cover the field from the offset it is put back to after each shot (y -8).
		var purpleGun = Gun(Add<GunSniperView>("PurpleGun"));
		purpleGun.BulletPrefab = Engine.FindPrefab("PurpleBullet");
		var purple = Add<AutoCharacterView>("Purple");
		purple.transform.position = new Vector3(-6.5f, 1f, 0f);
		purple._Gun = purpleGun;
		(purple.BoxColliderDetect = purple.gameObject.AddComponent<BoxCollider2D>()).size = new Vector2(1f, 30f);
		Wire(purple);
		purpleGun.transform.SetParent(purple.RotationBody.transform, false);
		Wire(purpleGun);

		// Green: fires a homing rocket when an enemy enters its check box (on its own object), while FireState allows.
		var green = Gun(Add<RPGGunView>("Green"));
		green.transform.position = new Vector3(-6.5f, -3f, 0f);
		green._FireState = true;
		(green.ColliderCheck = green.gameObject.AddComponent<BoxCollider2D>()).size = new Vector2(8f, 10f);
		green.ColliderCheck.offset = new Vector2(6f, 3f);
		Wire(green);

		// Skills, each button's collider on its own object (off while it cools down, so NGUI refuses it then). The bomb and
		// the rocket are dragged onto the field (`drop`: the button's Command places its prefab there); stop time is tapped:
		// Active shows its area (the whole field) for a moment, CoolDown starts the cooldown. Each has a hint in one level.
		var bomb = Add<SkillsViewBomb>("SkillBomb");
		bomb.ButtonCollider = bomb.gameObject.AddComponent<BoxCollider2D>();
		Wire(bomb)._CooldownTime = 10000f;
		var rocket = Add<SkillsViewRocket>("SkillRocket");
		rocket.ButtonCollider = rocket.gameObject.AddComponent<BoxCollider2D>();
		Wire(rocket)._CooldownTime = 15000f;
		var time = Add<SkillsViewTime>("SkillTime");
		time.ButtonCollider = time.gameObject.AddComponent<BoxCollider2D>();
		time._CooldownTime = 20000f;
		var stop = Add<StopTimeView>("StopTime", time);
		stop._TimeDuration = 3000f;
		stop.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(18f, 10f);
		stop.gameObject.SetActive(false);
		time.StopTime = stop.gameObject;
		Wire(time);
		var tap = time.gameObject.AddComponent<UIButton>();
		tap.onClick.Add(new EventDelegate(time, "Active"));
		tap.onClick.Add(new EventDelegate(time, "CoolDown"));
		foreach (var (skill, hintLevel) in new (Component, int)[] { (bomb, 10), (rocket, 11), (time, 12) })
			if (level == hintLevel) Hint(skill, game, pause);

		if (level == BossLevel) Boss(levelManager);

		// The first army's tutorial: a line across the middle of the field. The first army through it saves its flag and
		// pauses the game until its button (CompleteTutorial, then the game's ResumeGame) is tapped.
		if (level == ArmyLevel)
		{
			var tutorial = Add<PlaySystemTutorialFirstArmyView>("TutorialFirstArmy");
			tutorial.transform.position = new Vector3(2f, 0f, 0f);
			tutorial.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(1f, 10f);
			tutorial.TutorialArmyReport = Engine.RegisterPrefab("TutorialArmyReport", new GameObject("TutorialArmyReport"));
			Wire(tutorial);
			Screen(tutorial.TutorialArmy).SetActive(false);
			tutorial.Background.SetActive(false);
			PlayButton("ButtonCompleteTutorial", tutorial.TutorialArmy.transform, tutorial, "CompleteTutorial").onClick.Add(new EventDelegate(game, "ResumeGame"));
		}

		// NGUI tweens wait for their Play call and move for a short while.
		foreach (var tween in UnityEngine.Object.FindObjectsOfType<UITweener>())
		{
			tween.enabled = false;
			tween.duration = 0.3f;
		}
	}

	/// <summary>An NGUI button: its onClick calls target's method (`<button> OnClick` in the host).</summary>
	static UIButton PlayButton(string name, Component parent, MonoBehaviour target, string method)
	{
		var button = Add<UIButton>(name, parent);
		button.onClick.Add(new EventDelegate(target, method));
		return button;
	}

	/// <summary>A spawn wave under the level manager's Enemy parent: zombie name, id (100 = friendly army), ms values.</summary>
	static SpawnWaveView Wave(PlaySystemLevelManagerView levelManager, string zombie, int id, float min, float max, float delay)
	{
		var wave = Add<SpawnWaveView>("Wave " + zombie, levelManager.Enemy.transform);
		wave._ZombieName = zombie;
		wave.__id = id;
		wave._IntervalMin = min;
		wave._IntervalMax = max;
		wave._StartDelay = delay;
		wave.PositionCreate = new[] { -3f, -1.5f, 0f, 1.5f, 3f }.Select(y => new Vector3(9.5f, y, 0f)).ToArray();
		return wave;
	}

	/// <summary>
	/// A gun's inspector values: clip, fire rate and reload stay 0 (the views add the config's on top); one round loaded, so
	/// the gun does not start with a reload.
	/// </summary>
	static T Gun<T>(T gun) where T : GunViewBase
	{
		gun._BulletsRemaining = 1;
		return gun;
	}

	/// <summary>The prefabs the play code instantiates, by the names it asks for or from the fields that hold them.</summary>
	static void PlayPrefabs(int level)
	{
		effect = Engine.RegisterPrefab("Effect", new GameObject("Effect"));
		hudText = Engine.RegisterPrefab("HUDText", new GameObject("HUDText"));
		hudText.AddComponent<HUDText>();

		// Enemies (each spawn wave's zombie name, "z_baby_chua" for the tomb stones): a trigger box, tag "Enemy" for the
		// guns' detectors; health (tougher by half each level but the boss's), damage to the base, speed (units a second), gold
		// dropped when killed.
		float tough = level == BossLevel ? 1f : 1f + 0.5f * (level - 1);
		Zombie("zombie", 0, 30f * tough, 25f, 2f, 5);
		Zombie("zombie_wolf", 1, 20f * tough, 25f, 3.5f, 8);
		Zombie("z_baby_chua", 3, 10f * tough, 10f, 3f, 2);
		// The healer stops every 5 s to heal those in its aura for 2 s.
		Zombie("zombie_healer", 2, 50f * tough, 30f, 1.5f, 10, e =>
		{
			e._Skill = true;
			e._Cooldown = 5000f;
			var skill = Add<EnemySkillView>("EnemySkill", e);
			skill._Duration = 2000f;
			skill._Value = 10f;
			(skill.DetectorCollider = skill.gameObject.AddComponent<PolygonCollider2D>()).enabled = false;
			skill.transform.localScale = new Vector3(3f, 3f, 1f);
			skill.HealthPrefab = effect;
			e._EnemySkill = skill;
		});
		// The friendly army walks to the base too: untagged, it gives a bonus there; shooting one costs gold.
		Zombie("army", 100, 50f, 0f, 2f, -10, e => { e.tag = "Untagged"; e._Money = 5; });

		// Bullets fly along their rotation's right; two hit points, so each is spent on its first hit.
		Prefab<BulletView>("Bullet", 0.3f, b => { b._Velocity = 15; b._Health = 2f; b.CritChance = 10f; b.MiniStun = b.EffectCrit = effect; });
		Prefab<PurpleBulletView>("PurpleBullet", 0.3f, b => { b._Velocity = 20; b._Health = 2f; b.CritChance = 10f; b.EffectPurpleSpecial = b.EffectCrit = effect; });
		// The rocket: a detector (homes in on what entered it), a small collision child and the explosion that does the damage.
		var explosion = Prefab<RPGBulletView>("RPGExplosion", 0f, x =>
		{
			(x.ColliderCollision = x.gameObject.AddComponent<CircleCollider2D>()).radius = 1.5f;
			x.CritChance = 10f;
			x.EffectCrit = effect;
		});
		Prefab<RPGBulletDetectorView>("RPGBullet", 0f, r =>
		{
			r.gameObject.AddComponent<CircleCollider2D>().radius = 8f;
			r.NoTarget = effect;
			var hit = Add<RPGBulletCollisionView>("Collision", r);
			hit.gameObject.AddComponent<CircleCollider2D>().radius = 0.3f;
			hit.Expolision = explosion.gameObject;
			hit.Parent = r.gameObject;
		});
		// The skills dropped on the field, loaded by these names: the bomb's circle (widened by its AOE upgrade) and the effect
		// on an enemy it stuns; the rocket's box, a strip across the lanes, and its damage.
		Prefab<BombView>("Bomb", 0f, b => { (b.CircleColliderBomb = b.gameObject.AddComponent<CircleCollider2D>()).radius = 2f; b.MiniStun = effect; });
		Prefab<RocketView>("Rocket", 0f, r => { (r.RocketCollider = r.gameObject.AddComponent<BoxCollider2D>()).size = new Vector2(3f, 10f); r._Damage = 100f; });
		if (level != BossLevel) return;
		Prefab<TombStoneView>("TombStone", 1f, t =>
		{
			t._Health = 50f;
			t._NumbersEnemy = 3;
			t._Cooldown = 3000f;
			t._LifeTime = 15f;
			t.DiePrefab = effect;
			t.PositionCreat = new[] { new GameObject("PositionCreat") };
			t.PositionCreat[0].transform.SetParent(t.transform, false);
			t.PositionCreat[0].transform.localPosition = new Vector3(-1f, 0f, 0f);
		});
		// The boss's waves: groups of three zombies in front of it (it calls them from index 1 on).
		for (int i = 1; i < 4; i++)
		{
			var group = new GameObject("EnemyWave" + i);
			for (int k = 0; k < 3; k++)
			{
				var z = (GameObject)UnityEngine.Object.Instantiate(Engine.FindPrefab("zombie"));
				z.transform.SetParent(group.transform, false);
				z.transform.localPosition = new Vector3(6f, 2f * k - 2f, 0f);
			}
			Engine.RegisterPrefab(group.name, group);
		}
	}

	/// <summary>
	/// A skill's hint (ZombieTuttorialSkill, its key "Tutorial" + the button's name): 5 s into the level it pauses the game,
	/// turns the pause button's collider off and shows its box once; the box's button resumes the game, turns the pause
	/// button back on and closes it.
	/// </summary>
	static void Hint(Component skill, PlaySystemGameView game, BoxCollider2D pause)
	{
		var hint = Add<ZombieTuttorialSkill>("Hint", skill);
		hint.KEYSave = "Tutorial" + skill.name;
		hint.TimeToShowTut = 5f;
		hint.ColliderButtonPause = pause;
		Wire(hint);
		Screen(hint.TutPrefab).name = "Hint" + skill.name;
		hint.TutPrefab.SetActive(false);
		hint.Background.SetActive(false);
		PlayButton("ButtonCloseHint", hint.TutPrefab.transform, game, "ResumeGame").onClick.Add(new EventDelegate(() =>
		{
			pause.enabled = true;
			hint.TutPrefab.SetActive(false);
			hint.Background.SetActive(false);
		}));
	}

	/// <summary>An enemy prefab: EnemyView with its Animator, health, damage, speed and gold drop.</summary>
	static void Zombie(string name, int id, float health, float damage, float speed, int gold, Action<EnemyView> more = null) =>
		Prefab<EnemyView>(name, 1f, e =>
		{
			e.gameObject.AddComponent<Animator>();
			e.gameObject.AddComponent<SpriteRenderer>();
			e.tag = "Enemy";
			e.__id = id;
			e._Health = health;
			e._Damage = damage;
			e._Speed = speed;
			e.MoneyDrop = gold;
			e.ActionDead = effect;
			e.HUDText = hudText;
			more?.Invoke(e);
		});

	/// <summary>
	/// A prefab registered under name: T on its root with a trigger box of that size (none for 0) and a Rigidbody2D, the
	/// values set by init, the other fields wired blank.
	/// </summary>
	static T Prefab<T>(string name, float box, Action<T> init) where T : Component
	{
		var c = new GameObject(name).AddComponent<T>();
		c.gameObject.AddComponent<Rigidbody2D>();
		if (box > 0f) c.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(box, box);
		init(c);
		Engine.RegisterPrefab(name, Wire(c).gameObject);
		return c;
	}

	/// <summary>The boss, right of the field: it moves, raises tomb stones and waves, and kills all at its last move.</summary>
	static void Boss(PlaySystemLevelManagerView levelManager)
	{
		var boss = Add<BossView>("Boss");
		boss.transform.position = new Vector3(7f, 0f, 0f);
		boss.gameObject.AddComponent<Animator>();
		// Its box reaches from 2 below its pivot to 6 above, so the point green rockets aim at (3 above the pivot) is on it.
		var body = boss.gameObject.AddComponent<BoxCollider2D>();
		(body.size, body.offset) = (new Vector2(2f, 8f), new Vector2(0f, 2f));
		boss._PlaySystemLevelManager = levelManager;
		boss._Health = 1000f;
		boss._DelayMove = 10000f;
		boss._TimeMove = 2000f;
		boss._CooldownEnemyWave = 12000f;
		boss._CooldownTombStone = 9000f;
		boss.NumbersMove = 3;
		boss.TimeDestroyEnemyWave = 10f;
		boss.TombStonePrefab = Engine.FindPrefab("TombStone");
		boss.EnemyWave = new GameObject[4];
		for (int i = 1; i < 4; i++) boss.EnemyWave[i] = Engine.FindPrefab("EnemyWave" + i);
		var killAll = Add<BossViewKillAll>("KillAll", boss);
		killAll.gameObject.AddComponent<BoxCollider2D>().size = new Vector2(40f, 20f);
		killAll.gameObject.SetActive(false);
		boss.KillAll = killAll.gameObject;
		Wire(boss);
	}
}

/*
 * Keeps the player's saved progress in Unity PlayerPrefs and exposes it as properties that store
 * and announce each change. Four lazily built instances, reached through Instance, InstancePrizes,
 * InstanceUpgrade and InstanceTeamInfo, each load one group of values the first time they are
 * read: currency, trophy counters, upgrade values, and per-colour weapon stats. Each group's
 * private constructor assigns through the public setters, so loading also writes every value back
 * and saves. After that, every setter stores the field, writes its key, calls PlayerPrefs.Save and
 * only then raises that property's event, so subscribers see a value that is already persisted.
 */
using UnityEngine;

/// <summary>
/// One class, four separate objects: each static accessor builds its own instance with a different
/// constructor overload, and only that accessor's group is loaded into it. The other fields on that
/// object keep their default of zero and its events are its own, so a value is read, set and
/// subscribed to through the accessor that owns its group, for example Money through Instance
/// rather than through InstancePrizes.
/// </summary>
public class ZombieSaveGame
{

#region 单例部分

	/// <summary>
	/// Called only by the Instance getter; the compiler picks this overload because it is the only
	/// one taking exactly two ints.
	/// </summary>
	private ZombieSaveGame(int money, int diamonds)
	{
		// Assigning through the setters rather than the fields writes the loaded value back to
		// PlayerPrefs and saves it; no event fires here because no handler can be attached to an
		// object that is still being constructed.
		Money = money;
		Diamonds = diamonds;
	}

#endregion

#region 更改奖杯数量部分

	/// <summary>
	/// PlayerPrefs key names for the trophy counters, each string equal to its property name;
	/// changing a string leaves the old saved count unread, and the next load returns the default
	/// 0.
	/// </summary>
	private const string KEY_PRIZESZOMHUNTER = "PrizesZomHunter";
	private const string KEY_PRIZESTRUEASSASSIN = "PrizesTrueAssassin";
	private const string KEY_PRIZESWOLFHATER = "PrizesWolfHater";
	private const string KEY_PRIZESBULLETSHAVEEYES = "PrizesBulletsHaveEyes";
	private const string KEY_PRIZESPOWERINMYHANDS = "PrizesPowerInMyHands";
	private const string KEY_PRIZESBOMBERMAN = "PrizesBomberMan";
	private const string KEY_PRIZESROCKY = "PrizesRocky";
	private const string KEY_PRIZESTIMEKEEPER = "PrizesTimeKeeper";
	private const string KEY_PRIZESPERFECTTEAM = "PrizesPerfectTeam";
	private const string KEY_PRIZESMONEYCOLLECTOR = "PrizesMoneyCollector";
	private const string KEY_PRIZESDIAMONDSCOLLECTOR = "PrizesDiamondsCollector";
	private const string KEY_PRIZESTRUEFRIEND = "PrizesTrueFriend";
	private const string KEY_PRIZESDESTROYER = "PrizesDestroyer";
	
	/// <summary>
	/// One delegate type per counter, all with the same void(int) shape; any method taking one int
	/// can be attached to any of these events, but a delegate instance of one type cannot be
	/// assigned to another type's event.
	/// </summary>
	public delegate void PrizesZomHunterChange(int prizesZomHunter);
	public delegate void PrizesTrueAssassinChange(int prizesTrueAssassin);
	public delegate void PrizesWolfHaterChange(int prizesWolfHater);
	public delegate void PrizesWolfBulletsHavaEyesChange(int prizesBulletsHaveEyes);
	public delegate void PrizesPowerInMyHandsChange(int prizesPowerInMyHands);
	public delegate void PrizesBomberManChange(int prizesBomberMan);
	public delegate void PrizesRockyChange(int prizesRocky);
	public delegate void PrizesTimeKeeperChange(int prizesTimeKeeper);
	public delegate void PrizesPerfectTeamChange(int prizesPerfectTeam);
	public delegate void PrizesMoneyCollectorChange(int prizesMoneyCollector);
	public delegate void PrizesDiamondsCollectorChange(int prizesDiamondsCollector);
	public delegate void PrizesTrueFriendChange(int prizesTrueFriend);
	public delegate void PrizesDestroyerChange(int prizesDestroyer);
	
	//关联变量
	private int _prizesZomHunter; //僵尸猎人
	/// <summary>
	/// Backing fields for the counters; they are changed only inside the matching setters, so after
	/// each set the field and its PlayerPrefs entry hold the same number.
	/// </summary>
	private int _prizesTrueAssassin; //真正的刺客
	private int _prizesWolfHater; //战狼爱好者
	private int _prizesBulletsHaveEyes; //子弹长眼了
	private int _prizesPowerInMyHands; //我强我顶
	private int _prizesBomberMan; //轰炸机
	private int _prizesRocky; // 洛基
	private int _prizesTimeKeeper; //时间管理局
	private int _prizesPerfectTeam; //完美搭档
	private int _prizesMoneyCollector; //铁公鸡
	private int _prizesDiamondsCollector; //钻石王老五
	private int _prizesTrueFriend; //我们是真正的朋友
	private int _prizesDestroyer; //终结者
	
	/// <summary>
	/// Thirteen-int overload used by InstancePrizes; the argument count is what separates it from
	/// the twenty-int upgrade overload and the two-int currency overload, so a group with the same
	/// count and types could not get its own constructor.
	/// </summary>
	private ZombieSaveGame(int prizesZomHunter, int prizesTrueAssassin, int prizesWolfHater, int prizesBulletsHaveEyes, int prizesPowerInMyHands,
		int prizesBomberMan, int prizesRocky, int prizesTimeKeeper, int prizesPerfectTeam, int prizesMoneyCollector, int prizesDiamondsCollector,
		int prizesTrueFriend, int prizesDestroyer)
	{
		// Each line runs a full setter, so building this object performs thirteen SetInt calls and
		// thirteen saves.
		PrizesZomHunter = prizesZomHunter;
		PrizesTrueAssassin = prizesTrueAssassin;
		PrizesWolfHater = prizesWolfHater;
		PrizesBulletsHaveEyes = prizesBulletsHaveEyes;
		PrizesPowerInMyHands = prizesPowerInMyHands;
		PrizesBomberMan = prizesBomberMan;
		PrizesRocky = prizesRocky;
		PrizesTimeKeeper = prizesTimeKeeper;
		PrizesPerfectTeam = prizesPerfectTeam;
		PrizesMoneyCollector = prizesMoneyCollector;
		PrizesDiamondsCollector = prizesDiamondsCollector;
		PrizesTrueFriend = prizesTrueFriend;
		PrizesDestroyer = prizesDestroyer;
	}

	/// <summary>
	/// Cached trophy object; null until InstancePrizes is first read, then handed back on every
	/// later read.
	/// </summary>
	private static ZombieSaveGame _InstancePrizes;
	public static ZombieSaveGame InstancePrizes
	{
		get
		{
			// The null test makes loading happen once per run; later reads skip storage, so a
			// PlayerPrefs change made by other code after this point is not seen through this
			// object.
			if (_InstancePrizes == null)
			{
				// GetInt returns the supplied default 0 when the key has never been saved, so a
				// fresh install starts every counter at zero.
				int prizesZomHunter = PlayerPrefs.GetInt(KEY_PRIZESZOMHUNTER, 0);
				int prizesTrueAssassin = PlayerPrefs.GetInt(KEY_PRIZESTRUEASSASSIN, 0);
				int prizesWolfHater = PlayerPrefs.GetInt(KEY_PRIZESWOLFHATER, 0);
				int prizesBulletsHaveEyes = PlayerPrefs.GetInt(KEY_PRIZESBULLETSHAVEEYES, 0);
				int prizesPowerInMyHands = PlayerPrefs.GetInt(KEY_PRIZESPOWERINMYHANDS, 0);
				int prizesBomberMan = PlayerPrefs.GetInt(KEY_PRIZESBOMBERMAN, 0);
				int prizesRocky = PlayerPrefs.GetInt(KEY_PRIZESROCKY, 0);
				int prizesTimeKeeper = PlayerPrefs.GetInt(KEY_PRIZESTIMEKEEPER, 0);
				int prizesPerfectTeam = PlayerPrefs.GetInt(KEY_PRIZESPERFECTTEAM, 0);
				int prizesMoneyCollector = PlayerPrefs.GetInt(KEY_PRIZESMONEYCOLLECTOR, 0);
				int prizesDiamondsCollector = PlayerPrefs.GetInt(KEY_PRIZESDIAMONDSCOLLECTOR, 0);
				int prizesTrueFriend = PlayerPrefs.GetInt(KEY_PRIZESTRUEFRIEND, 0);
				int prizesDestroyer = PlayerPrefs.GetInt(KEY_PRIZESDESTROYER, 0);

				// Arguments are all ints and positional, so they must follow the constructor's
				// parameter order exactly; a swapped pair would still compile and store each count
				// under the other key.
				_InstancePrizes = new ZombieSaveGame(prizesZomHunter, prizesTrueAssassin, prizesWolfHater, prizesBulletsHaveEyes, prizesPowerInMyHands,
					prizesBomberMan, prizesRocky, prizesTimeKeeper, prizesPerfectTeam, prizesMoneyCollector, prizesDiamondsCollector,
					prizesTrueFriend, prizesDestroyer);
			}
			
			// The same object is returned every time, so handlers attached once stay attached for
			// later reads.
			return _InstancePrizes;
		}
	}

	/// <summary>
	/// Handlers registered here hear only sets made through the same object, which is
	/// InstancePrizes for this group.
	/// </summary>
	public event PrizesZomHunterChange PrizesZomHunterChangeNotification;          //僵尸猎人
	public int PrizesZomHunter
	{
		get
		{
			return _prizesZomHunter;
		}
		set
		{
			// Order matters: the field first, then the key, then Save, then the event, so a
			// handler that reads this property or PlayerPrefs already gets the new value.
			_prizesZomHunter = value;
			// No range check is made; any int, negatives included, is stored exactly as given.
			PlayerPrefs.SetInt(KEY_PRIZESZOMHUNTER, _prizesZomHunter);
			
			// Save writes preferences to disk on every assignment, so adding one at a time in a
			// loop of ten costs ten writes, while setting the final total once costs one.
			PlayerPrefs.Save();
			// The event is null when nobody has subscribed; the check keeps the setter from
			// invoking an empty delegate. Old and new values are not compared, so assigning the
			// current value still saves and notifies.
			if (PrizesZomHunterChangeNotification != null)
			{
				PrizesZomHunterChangeNotification(_prizesZomHunter);
			}
		}
	}

	/// <summary>
	/// For example, PrizesTrueAssassin += 1 when the count is 4 reads 4 through the getter, then
	/// the setter stores 5, saves it and passes 5 to subscribers.
	/// </summary>
	public event PrizesTrueAssassinChange PrizesTrueAssassinChangeNotification;    //真正的刺客
	public int PrizesTrueAssassin
	{
		get
		{
			return _prizesTrueAssassin;
		}
		set
		{
			_prizesTrueAssassin = value;
			PlayerPrefs.SetInt(KEY_PRIZESTRUEASSASSIN, _prizesTrueAssassin);
			
			PlayerPrefs.Save();
			if (PrizesTrueAssassinChangeNotification != null)
			{
				PrizesTrueAssassinChangeNotification(_prizesTrueAssassin);
			}
		}
	}

	/// <summary>
	/// Handlers receive the count after the change, not the amount added; a subscriber that needs
	/// the difference has to keep the previous count itself.
	/// </summary>
	public event PrizesWolfHaterChange PrizesWolfHaterChangeNotification;       //战狼爱好者
	public int PrizesWolfHater
	{
		get
		{
			return _prizesWolfHater;
		}
		set
		{
			_prizesWolfHater = value;
			PlayerPrefs.SetInt(KEY_PRIZESWOLFHATER, _prizesWolfHater);
			
			PlayerPrefs.Save();
			if (PrizesWolfHaterChangeNotification != null)
			{
				PrizesWolfHaterChangeNotification(_prizesWolfHater);
			}
		}
	}
	
	/// <summary>
	/// Subscribers to PrizesBulletsHaveEyes attach to this event, whose name spells the counter
	/// differently from the property and key; the value is loaded and saved under
	/// KEY_PRIZESBULLETSHAVEEYES.
	/// </summary>
	public event PrizesWolfBulletsHavaEyesChange PrizesWolfBulletsHavaEyesChangeNotification;     //子弹长眼了
	public int PrizesBulletsHaveEyes
	{
		get
		{
			return _prizesBulletsHaveEyes;
		}
		set
		{
			_prizesBulletsHaveEyes = value;
			PlayerPrefs.SetInt(KEY_PRIZESBULLETSHAVEEYES, _prizesBulletsHaveEyes);
			
			PlayerPrefs.Save();
			if (PrizesWolfBulletsHavaEyesChangeNotification != null)
			{
				PrizesWolfBulletsHavaEyesChangeNotification(_prizesBulletsHaveEyes);
			}
		}
	}
	
	/// <summary>
	/// If a handler throws, the exception leaves the setter after Save has already run, so the new
	/// count stays stored while any handlers after the throwing one are not called.
	/// </summary>
	public event PrizesPowerInMyHandsChange PrizesPowerInMyHandsChangeNotification;   //我强我顶
	public int PrizesPowerInMyHands
	{
		get
		{
			return _prizesPowerInMyHands;
		}
		set
		{
			_prizesPowerInMyHands = value;
			PlayerPrefs.SetInt(KEY_PRIZESPOWERINMYHANDS, _prizesPowerInMyHands);
			
			PlayerPrefs.Save();
			if (PrizesPowerInMyHandsChangeNotification != null)
			{
				PrizesPowerInMyHandsChangeNotification(_prizesPowerInMyHands);
			}
		}
	}
	
	/// <summary>
	/// Assignments made before anyone subscribes, including the one in the constructor, produce no
	/// notification; a display should read the current value at the moment it subscribes.
	/// </summary>
	public event PrizesBomberManChange PrizesBomberManChangeNotification;         //轰炸机
	public int PrizesBomberMan
	{
		get
		{
			return _prizesBomberMan;
		}
		set
		{
			_prizesBomberMan = value;
			PlayerPrefs.SetInt(KEY_PRIZESBOMBERMAN, _prizesBomberMan);
			
			PlayerPrefs.Save();
			if (PrizesBomberManChangeNotification != null)
			{
				PrizesBomberManChangeNotification(_prizesBomberMan);
			}
		}
	}
	
	/// <summary>
	/// This object lives in a static field and its event holds each handler, so a subscriber that
	/// is never removed with -= stays reachable for as long as this object does.
	/// </summary>
	public event PrizesRockyChange PrizesRockyChangeNotification;                  //洛基
	public int PrizesRocky
	{
		get
		{
			return _prizesRocky;
		}
		set
		{
			_prizesRocky = value;
			PlayerPrefs.SetInt(KEY_PRIZESROCKY, _prizesRocky);

			PlayerPrefs.Save();
			if (PrizesRockyChangeNotification != null)
			{
				PrizesRockyChangeNotification(_prizesRocky);
			}
		}
	}
	
	/// <summary>
	/// Handlers run synchronously on the thread doing the assignment; the setter returns only after
	/// every handler has finished.
	/// </summary>
	public event PrizesTimeKeeperChange PrizesTimeKeeperChangeNotification;        //时间管理局
	public int PrizesTimeKeeper
	{
		get
		{
			return _prizesTimeKeeper;
		}
		set
		{
			_prizesTimeKeeper = value;
			PlayerPrefs.SetInt(KEY_PRIZESTIMEKEEPER, _prizesTimeKeeper);
			
			PlayerPrefs.Save();
			if (PrizesTimeKeeperChangeNotification != null)
			{
				PrizesTimeKeeperChangeNotification(_prizesTimeKeeper);
			}
		}
	}

	/// <summary>
	/// Like every counter in this group, the value can be found in PlayerPrefs under a key equal to
	/// the property name.
	/// </summary>
	public event PrizesPerfectTeamChange PrizesPerfectTeamChangeNotification;      //完美搭档
	public int PrizesPerfectTeam
	{
		get
		{
			return _prizesPerfectTeam;
		}
		set
		{
			_prizesPerfectTeam = value;
			PlayerPrefs.SetInt(KEY_PRIZESPERFECTTEAM, _prizesPerfectTeam);
			
			PlayerPrefs.Save();
			if (PrizesPerfectTeamChangeNotification != null)
			{
				PrizesPerfectTeamChangeNotification(_prizesPerfectTeam);
			}
		}
	}

	/// <summary>
	/// Separate from Money on Instance; nothing in this code updates one when the other changes.
	/// </summary>
	public event PrizesMoneyCollectorChange PrizesMoneyCollectorChangeNotification;    //铁公鸡
	public int PrizesMoneyCollector
	{
		get
		{
			return _prizesMoneyCollector;
		}
		set
		{
			_prizesMoneyCollector = value;
			PlayerPrefs.SetInt(KEY_PRIZESMONEYCOLLECTOR, _prizesMoneyCollector);
			
			PlayerPrefs.Save();
			if (PrizesMoneyCollectorChangeNotification != null)
			{
				PrizesMoneyCollectorChangeNotification(_prizesMoneyCollector);
			}
		}
	}
	
	/// <summary>
	/// Stored under its own key and not derived from Diamonds, so callers update it themselves.
	/// </summary>
	public event PrizesDiamondsCollectorChange PrizesDiamondsCollectorChangeNotification;  //钻石王老五
	public int PrizesDiamondsCollector
	{
		get
		{
			return _prizesDiamondsCollector;
		}
		set
		{
			_prizesDiamondsCollector = value;
			PlayerPrefs.SetInt(KEY_PRIZESDIAMONDSCOLLECTOR, _prizesDiamondsCollector);
			
			PlayerPrefs.Save();
			if (PrizesDiamondsCollectorChangeNotification != null)
			{
				PrizesDiamondsCollectorChangeNotification(_prizesDiamondsCollector);
			}
		}
	}

	/// <summary>
	/// Same field, key, Save, event sequence as the other counters.
	/// </summary>
	public event PrizesTrueFriendChange PrizesTrueFriendChangeNotification;        //我们是真正的朋友
	public int PrizesTrueFriend
	{
		get
		{
			return _prizesTrueFriend;
		}
		set
		{
			_prizesTrueFriend = value;
			PlayerPrefs.SetInt(KEY_PRIZESTRUEFRIEND, _prizesTrueFriend);
			
			PlayerPrefs.Save();
			if (PrizesTrueFriendChangeNotification != null)
			{
				PrizesTrueFriendChangeNotification(_prizesTrueFriend);
			}
		}
	}

	/// <summary>
	/// Last of the thirteen counters loaded by InstancePrizes; adding a counter needs a key,
	/// delegate, field, event, property, constructor parameter and GetInt line, with the
	/// constructor call kept in parameter order.
	/// </summary>
	public event PrizesDestroyerChange PrizesDestroyerChangeNotification;          //终结者
	public int PrizesDestroyer
	{
		get
		{
			return _prizesDestroyer;
		}
		set
		{
			_prizesDestroyer = value;
			PlayerPrefs.SetInt(KEY_PRIZESDESTROYER, _prizesDestroyer);
			
			PlayerPrefs.Save();
			if (PrizesDestroyerChangeNotification != null)
			{
				PrizesDestroyerChangeNotification(_prizesDestroyer);
			}
		}
	}
	
#endregion

#region 更改强化数值

	/// <summary>
	/// PlayerPrefs keys for upgrade values, all read with GetInt; renaming one leaves the saved
	/// value unread and the next load returns 0.
	/// </summary>
	private const string KEY_PLAYMONEYDROPAMOUNT = "PlayMoneyDropAmount";              //钱收益
	private const string KEY_PLAYSTATEREWARD = "PlayStateReward";                      //状态奖励
	private const string KEY_PLAYINCREASECRITCHANGE = "PlayIncreaseCritChange";        //暴击概率
	private const string KEY_PLAYINCREASEBASEHP = "PlayIncreaseBaseHP";                //堡垒血量
	
	private const string KEY_BOMBAOE = "BombAOE";                                      //炸弹攻击范围
	private const string KEY_BOMBDAMAGE = "BombDamage";                                //炸弹伤害
	private const string KEY_BOMBCOOLDOWN = "BombCooldown";                            //炸弹冷却时间
	private const string KEY_BOMBMINISTUN = "BombMiniStun";                            //炸弹击晕时间
	
	private const string KEY_ROCKETAOE = "RocketAOE";                                  //火箭攻击范围
	private const string KEY_ROCKETDAMAGE = "RocketDamage";                            //火箭伤害
	private const string KEY_ROCKETCOOLDOWN = "RocketCooldown";                        //火箭冷却时间
	private const string KEY_ROCKETDOUBLE = "RocketDouble";                            //是否是双倍火箭

	/// <summary>
	/// The First and Second pairs are two independent duration and cooldown settings, each with its
	/// own key, field, property and event.
	/// </summary>
	private const string KEY_STOPTIMEFIRTDURATION = "StopTimeFirtDuration";            //锁时间持续时间
	private const string KEY_STOPTIMEFIRTCOOLDOWN = "StopTimeFirtCooldown";            //锁时间冷却时间
	private const string KEY_STOPTIMESECONDDURATION = "StopTimeSecondDuration";        //锁时间持续时间
	private const string KEY_STOPTIMESECONDCOOLDOWN = "StopTimeSecondCooldown";        //锁时间冷却时间
	
	private const string KEY_SPRINT = "Sprint";                                        //冲锋
	private const string KEY_VANGUARD = "Vanguard";                                    //先锋
	private const string KEY_CAPTAIN = "Captain";                                      //上校
	private const string KEY_COMETOUS = "ComeToUs";                                     //列装

	/// <summary>
	/// Delegate and event names keep the spelling Amout, while the property and key use
	/// PlayMoneyDropAmount.
	/// </summary>
	public delegate void PlayMoneyDropAmoutChange(int playMoneyDropAmout);
	public delegate void PlayStateRewardChange(int playStateReward);
	public delegate void PlayIncreaseCritChangeChange(int playIncreaseCritChange);
	public delegate void PlayIncreaseBaseHPChange(int playIncreaseBaseHP);
	
	/// <summary>
	/// Each delegate again has the shape void(int), one per upgrade value.
	/// </summary>
	public delegate void BombAOEChange(int bombAOE);
	public delegate void BombDamageChange(int bombDamage);
	public delegate void BombCooldownChange(int bombCooldown);
	public delegate void BombMiniStunChange(int bombMiniStun);
	
	public delegate void RocketAOEChange(int rocketAOE);
	public delegate void RocketDamageChange(int rocketDamage);
	public delegate void RocketCooldownChange(int rocketCooldown);
	public delegate void RocketDoubleChange(int rocketDouble);
	
	public delegate void StopTimeFirtDurationChange(int stopTimeFirtDuration); 
	public delegate void StopTimeFirtCooldownChange(int stopTimeFirtCooldown);
	public delegate void StopTimeSecondDurationChange(int stopTimeSecondDuration); 
	public delegate void StopTimeSecondCooldownChange(int stopTimeSecondCooldown);
	
	/// <summary>
	/// These four follow the same void(int) pattern as the rest of the group.
	/// </summary>
	public delegate void SprintChange(int sprint); //冲锋
	public delegate void VanguardChange(int vanguard); //先锋
	public delegate void CaptainChange(int captain); //上校
	public delegate void ComeToUsChange(int comeToUs); //列装

	//强化数值
	/// <summary>
	/// 钱的收益
	/// </summary>
	private int _playMoneyDropAmount;	//钱收益
	/// <summary>
	/// Backing fields for the upgrade group, changed only by their setters.
	/// </summary>
	private int _playStateReward;	//状态奖励
	private int _playIncreaseCritChange;	//暴击概率
	private int _playIncreaseBaseHP;	//堡垒血量

	/// <summary>
	/// 炸弹攻击范围
	/// </summary>
	private int _bombAOE;	//炸弹攻击范围
	private int _bombDamage;	//炸弹伤害
	private int _bombCooldown;	//炸弹冷却时间
	private int _bombMiniStun;	//炸弹击晕时间

	/// <summary>
	/// 火箭攻击范围
	/// </summary>
	private int _rocketAOE;	//火箭攻击范围
	private int _rocketDamage;	//火箭伤害
	private int _rocketCooldown;	//火箭冷却时间
	/// <summary>
	/// Held as an int because PlayerPrefs stores only int, float and string values; this setter
	/// does not limit it to 0 or 1.
	/// </summary>
	private int _rocketDouble;	//是否是双倍火箭

	/// <summary>
	/// 锁时间1  2
	/// </summary>
	private int _stopTimeFirtDuration;	//锁时间持续时间
	private int _stopTimeFirtCooldown;	//锁时间冷却时间
	private int _stopTimeSecondDuration;	//锁时间持续时间
	private int _stopTimeSecondCooldown;	//锁时间冷却时间

	/// <summary>
	/// 列装相关
	/// </summary>
	private int _sprint;	//冲锋
	private int _vanguard;	//先锋
	private int _captain;	//上校
	private int _comeToUs;	//列装

	/// <summary>
	/// Twenty-int overload used by InstanceUpgrade; every parameter is an int, so the call in the
	/// getter must list values in exactly this order.
	/// </summary>
	private ZombieSaveGame(int playMoneyDropAmount, int playStateReward, int playIncreaseCritChange, int playIncreaseBaseHP,
		int bombAOE, int bombDamage, int bombCooldown, int bombMiniStun,
		int rocketAOE, int rocketDamage, int rocketCooldown, int rocketDouble,
		int stopTimeFirtDuration, int stopTimeFirtCooldown,
		int stopTimeSecondDuration, int stopTimeSecondCooldown,
		int sprint, int vanguard, int captain, int comeToUs)
	{
		// Setter calls write each loaded value back and save it, twenty times while this object is
		// built.
		PlayMoneyDropAmount = playMoneyDropAmount;
		PlayStateReward = playStateReward;
		PlayIncreaseCritChange = playIncreaseCritChange;
		// The property is spelled PlayInCreaseBaseHP, while its field, key, delegate and event use
		// Increase; code setting it must use that spelling.
		PlayInCreaseBaseHP = playIncreaseBaseHP;
		
		BombAOE = bombAOE;
		BombDamage = bombDamage;
		BombCooldown = bombCooldown;
		BombMiniStun = bombMiniStun;
		
		RocketAOE = rocketAOE;
		RocketDamage = rocketDamage;
		RocketCooldown = rocketCooldown;
		RocketDouble = rocketDouble;
		
		StopTimeFirtDuration = stopTimeFirtDuration;
		StopTimeFirtCooldown = stopTimeFirtCooldown;
		StopTimeSecondDuration = stopTimeSecondDuration;
		StopTimeSecondCooldown = stopTimeSecondCooldown;
		
		Sprint = sprint;
		Vanguard = vanguard;
		Captain = captain;
		ComeToUs = comeToUs;
	}

	/// <summary>
	/// Cached upgrade object; built on first read of InstanceUpgrade and reused afterwards.
	/// </summary>
	private static ZombieSaveGame _InstanceUpgrade;
	public static ZombieSaveGame InstanceUpgrade
	{
		get
		{
			// Loads once per run; later reads return the cached object without touching
			// PlayerPrefs.
			if (_InstanceUpgrade == null)
			{
				// Missing keys read as 0, so on a fresh save every upgrade value starts at zero.
				int playMoneyDropAmount = PlayerPrefs.GetInt(KEY_PLAYMONEYDROPAMOUNT, 0);       //钱收益
				int playStateReward = PlayerPrefs.GetInt(KEY_PLAYSTATEREWARD, 0);                //状态奖励
				int playIncreaseCritChange = PlayerPrefs.GetInt(KEY_PLAYINCREASECRITCHANGE, 0); //暴击概率
				int playIncreaseBaseHP = PlayerPrefs.GetInt(KEY_PLAYINCREASEBASEHP, 0);          //堡垒血量
				
				int bombAOE = PlayerPrefs.GetInt(KEY_BOMBAOE, 0);                                //炸弹攻击范围
				int bombDamage = PlayerPrefs.GetInt(KEY_BOMBDAMAGE, 0);                          //炸弹伤害
				int bombCooldown = PlayerPrefs.GetInt(KEY_BOMBCOOLDOWN, 0);                      //炸弹冷却时间
				int bombMiniStun = PlayerPrefs.GetInt(KEY_BOMBMINISTUN, 0);                      //炸弹击晕时间
				
				int rocketAOE = PlayerPrefs.GetInt(KEY_ROCKETAOE, 0);                            //火箭攻击范围
				int rocketDamage = PlayerPrefs.GetInt(KEY_ROCKETDAMAGE, 0);                      //火箭伤害
				int rocketCooldown = PlayerPrefs.GetInt(KEY_ROCKETCOOLDOWN, 0);                  //火箭冷却时间
				int rocketDouble = PlayerPrefs.GetInt(KEY_ROCKETDOUBLE, 0);                      //是否是双倍火箭
				
				int stopTimeFirtDuration = PlayerPrefs.GetInt(KEY_STOPTIMEFIRTDURATION, 0);      //锁时间持续时间
				int stopTimeFirtCooldown = PlayerPrefs.GetInt(KEY_STOPTIMEFIRTCOOLDOWN, 0);      //锁时间冷却时间
				int stopTimeSecondDuration = PlayerPrefs.GetInt(KEY_STOPTIMESECONDDURATION, 0);  //锁时间持续时间
				int stopTimeSecondCooldown = PlayerPrefs.GetInt(KEY_STOPTIMESECONDCOOLDOWN, 0);  //锁时间冷却时间
				
				int sprint = PlayerPrefs.GetInt(KEY_SPRINT, 0);                                  //冲锋
				int vanguard = PlayerPrefs.GetInt(KEY_VANGUARD, 0);                              //先锋
				int captain = PlayerPrefs.GetInt(KEY_CAPTAIN, 0);                                //上校
				int comeToUs = PlayerPrefs.GetInt(KEY_COMETOUS, 0);                               //列装

				

				// The argument list mirrors the twenty parameters group by group: economy, bomb,
				// rocket, the two stop-time pairs, then the four last values.
				_InstanceUpgrade = new ZombieSaveGame(playMoneyDropAmount, playStateReward, playIncreaseCritChange, playIncreaseBaseHP,
					bombAOE, bombDamage, bombCooldown, bombMiniStun,
					rocketAOE, rocketDamage, rocketCooldown, rocketDouble,
					stopTimeFirtDuration, stopTimeFirtCooldown,
					stopTimeSecondDuration, stopTimeSecondCooldown,
					sprint, vanguard, captain, comeToUs);
			}
			
			return _InstanceUpgrade;
		}
	}

	/// <summary>
	/// Note the event name PlayMoneyDropAmoutChangeNotification when subscribing; it differs from
	/// the property name.
	/// </summary>
	public event PlayMoneyDropAmoutChange PlayMoneyDropAmoutChangeNotification;           //钱收益
	public int PlayMoneyDropAmount
	{
		get
		{
			return _playMoneyDropAmount;
		}
		set
		{
			// Same field, key, Save, event order as the trophy setters.
			_playMoneyDropAmount = value;
			PlayerPrefs.SetInt(KEY_PLAYMONEYDROPAMOUNT, _playMoneyDropAmount);
			
			PlayerPrefs.Save();
			if (PlayMoneyDropAmoutChangeNotification != null)
			{
				PlayMoneyDropAmoutChangeNotification(_playMoneyDropAmount);
			}
		}
	}

	public event PlayStateRewardChange PlayStateRewardChangeNotification;                //状态奖励
	public int PlayStateReward
	{
		get
		{
			return _playStateReward;
		}
		set
		{
			_playStateReward = value;
			PlayerPrefs.SetInt(KEY_PLAYSTATEREWARD, _playStateReward);
			
			PlayerPrefs.Save();
			if (PlayStateRewardChangeNotification != null)
			{
				PlayStateRewardChangeNotification(_playStateReward);
			}
		}
	}

	/// <summary>
	/// The event name repeats Change, as PlayIncreaseCritChangeChangeNotification, because the
	/// property name already ends in Change.
	/// </summary>
	public event PlayIncreaseCritChangeChange PlayIncreaseCritChangeChangeNotification;  //暴击概率
	public int PlayIncreaseCritChange
	{
		get
		{
			return _playIncreaseCritChange;
		}
		set
		{
			_playIncreaseCritChange = value;
			PlayerPrefs.SetInt(KEY_PLAYINCREASECRITCHANGE, _playIncreaseCritChange);
			
			PlayerPrefs.Save();
			if (PlayIncreaseCritChangeChangeNotification != null)
			{
				PlayIncreaseCritChangeChangeNotification(_playIncreaseCritChange);
			}
		}
	}

	/// <summary>
	/// Subscribe with PlayIncreaseBaseHPChangeNotification even though the property itself is
	/// PlayInCreaseBaseHP.
	/// </summary>
	public event PlayIncreaseBaseHPChange PlayIncreaseBaseHPChangeNotification;          //堡垒血量
	public int PlayInCreaseBaseHP
	{
		get
		{
			return _playIncreaseBaseHP;
		}
		set
		{
			_playIncreaseBaseHP = value;
			PlayerPrefs.SetInt(KEY_PLAYINCREASEBASEHP, _playIncreaseBaseHP);
			
			PlayerPrefs.Save();
			if (PlayIncreaseBaseHPChangeNotification != null)
			{
				PlayIncreaseBaseHPChangeNotification(_playIncreaseBaseHP);
			}
		}
	}

	/// <summary>
	/// A plain int with no unit or range applied here; interpreting it is left to the code that
	/// reads it.
	/// </summary>
	public event BombAOEChange BombAOEChangeNotification;                               //炸弹攻击范围
	public int BombAOE
	{
		get
		{
			return _bombAOE;
		}
		set
		{
			_bombAOE = value;
			PlayerPrefs.SetInt(KEY_BOMBAOE, _bombAOE);
			
			PlayerPrefs.Save();
			if (BombAOEChangeNotification != null)
			{
				BombAOEChangeNotification(_bombAOE);
			}
		}
	}
	
	/// <summary>
	/// Raised only when this value is set through InstanceUpgrade's own object.
	/// </summary>
	public event BombDamageChange BombDamageChangeNotification;                         //炸弹伤害
	public int BombDamage
	{
		get
		{
			return _bombDamage;
		}
		set
		{
			_bombDamage = value;
			PlayerPrefs.SetInt(KEY_BOMBDAMAGE, _bombDamage);
			
			PlayerPrefs.Save();
			if (BombDamageChangeNotification != null)
			{
				BombDamageChangeNotification(_bombDamage);
			}
		}
	}
	
	/// <summary>
	/// Zero is a valid stored value and is also what a fresh save returns.
	/// </summary>
	public event BombCooldownChange BombCooldownChangeNotification;                     //炸弹冷却时间
	public int BombCooldown
	{
		get
		{
			return _bombCooldown;
		}
		set
		{
			_bombCooldown = value;
			PlayerPrefs.SetInt(KEY_BOMBCOOLDOWN, _bombCooldown);
			
			PlayerPrefs.Save();
			if (BombCooldownChangeNotification != null)
			{
				BombCooldownChangeNotification(_bombCooldown);
			}
		}
	}

	/// <summary>
	/// Stored and announced with the same pattern as the other bomb values.
	/// </summary>
	public event BombMiniStunChange BombMiniStunChangeNotification;                     //炸弹眩晕时间
	public int BombMiniStun
	{
		get
		{
			return _bombMiniStun;
		}
		set
		{
			_bombMiniStun = value;
			PlayerPrefs.SetInt(KEY_BOMBMINISTUN, _bombMiniStun);
			
			PlayerPrefs.Save();
			if (BombMiniStunChangeNotification != null)
			{
				BombMiniStunChangeNotification(_bombMiniStun);
			}
		}
	}
	
	/// <summary>
	/// Independent of BombAOE; each has its own key and event.
	/// </summary>
	public event RocketAOEChange RocketAOEChangeNotification;                         //火箭攻击范围
	public int RocketAOE
	{
		get
		{
			return _rocketAOE;
		}
		set
		{
			_rocketAOE = value;
			PlayerPrefs.SetInt(KEY_ROCKETAOE, _rocketAOE);
			
			PlayerPrefs.Save();
			if (RocketAOEChangeNotification != null)
			{
				RocketAOEChangeNotification(_rocketAOE);
			}
		}
	}
	
	/// <summary>
	/// Same persist-then-notify sequence as every other upgrade value.
	/// </summary>
	public event RocketDamageChange RocketDamageChangeNotification;                  //火箭伤害
	public int RocketDamage
	{
		get
		{
			return _rocketDamage;
		}
		set
		{
			_rocketDamage = value;
			PlayerPrefs.SetInt(KEY_ROCKETDAMAGE, _rocketDamage);
			
			PlayerPrefs.Save();
			if (RocketDamageChangeNotification != null)
			{
				RocketDamageChangeNotification(_rocketDamage);
			}
		}
	}
	
	/// <summary>
	/// Like every setter here, assigning an unchanged value still saves and raises the event.
	/// </summary>
	public event RocketCooldownChange RocketCooldownChangeNotification;                //火箭冷却时间
	public int RocketCooldown
	{
		get
		{
			return _rocketCooldown;
		}
		set
		{
			_rocketCooldown = value;
			PlayerPrefs.SetInt(KEY_ROCKETCOOLDOWN, _rocketCooldown);
			
			PlayerPrefs.Save();
			if (RocketCooldownChangeNotification != null)
			{
				RocketCooldownChangeNotification(_rocketCooldown);
			}
		}
	}
	
	/// <summary>
	/// Handlers receive the raw int as stored.
	/// </summary>
	public event RocketDoubleChange RocketDoubleChangeNotification;                       //火箭是否是双倍
	public int RocketDouble
	{
		get
		{
			return _rocketDouble;
		}
		set
		{
			_rocketDouble = value;
			PlayerPrefs.SetInt(KEY_ROCKETDOUBLE, _rocketDouble);
			
			PlayerPrefs.Save();
			if (RocketDoubleChangeNotification != null)
			{
				RocketDoubleChangeNotification(_rocketDouble);
			}
		}
	}
	
	//锁时间
	
	public event StopTimeFirtDurationChange StopTimeFirtDurationChangeNotification;              //锁时间1持续时间
	/// <summary>
	/// The spelling Firt is shared by key, field, delegate and property, so all four must be
	/// renamed together to keep reading the old saved value.
	/// </summary>
	public int StopTimeFirtDuration
	{
		get
		{
			return _stopTimeFirtDuration;
		}
		set
		{
			_stopTimeFirtDuration = value;
			PlayerPrefs.SetInt(KEY_STOPTIMEFIRTDURATION, _stopTimeFirtDuration);
			
			PlayerPrefs.Save();
			if (StopTimeFirtDurationChangeNotification != null)
			{
				StopTimeFirtDurationChangeNotification(_stopTimeFirtDuration);
			}
		}
	}
	
	public event StopTimeFirtCooldownChange StopTimeFirtCooldownChangeNotification;      //锁时间1冷却时间
	/// <summary>
	/// Cooldown for the first stop-time pair; stored independently of its duration.
	/// </summary>
	public int StopTimeFirtCooldown
	{
		get
		{
			return _stopTimeFirtCooldown;
		}
		set
		{
			_stopTimeFirtCooldown = value;
			PlayerPrefs.SetInt(KEY_STOPTIMEFIRTCOOLDOWN, _stopTimeFirtCooldown);
			
			PlayerPrefs.Save();
			if (StopTimeFirtCooldownChangeNotification != null)
			{
				StopTimeFirtCooldownChangeNotification(_stopTimeFirtCooldown);
			}
		}
	}
	
	public event StopTimeSecondDurationChange StopTimeSecondDurationChangeNotification;  //锁时间2持续时间
	/// <summary>
	/// Second pair's duration, held under its own key separate from the first pair.
	/// </summary>
	public int StopTimeSecondDuration
	{
		get
		{
			return _stopTimeSecondDuration;
		}
		set
		{
			_stopTimeSecondDuration = value;
			PlayerPrefs.SetInt(KEY_STOPTIMESECONDDURATION, _stopTimeSecondDuration);
			
			PlayerPrefs.Save();
			if (StopTimeSecondDurationChangeNotification != null)
			{
				StopTimeSecondDurationChangeNotification(_stopTimeSecondDuration);
			}
		}
	}
	
	public event StopTimeSecondCooldownChange StopTimeSecondCooldownChangeNotification;   //锁时间2冷却时间
	/// <summary>
	/// Second pair's cooldown, the last of the stop-time values.
	/// </summary>
	public int StopTimeSecondCooldown
	{
		get
		{
			return _stopTimeSecondCooldown;
		}
		set
		{
			_stopTimeSecondCooldown = value;
			PlayerPrefs.SetInt(KEY_STOPTIMESECONDCOOLDOWN, _stopTimeSecondCooldown);
			
			PlayerPrefs.Save();
			if (StopTimeSecondCooldownChangeNotification != null)
			{
				StopTimeSecondCooldownChangeNotification(_stopTimeSecondCooldown);
			}
		}
	}
	
	/// <summary>
	/// Sprint, Vanguard, Captain and ComeToUs are four independent ints; no code here ties one to
	/// another.
	/// </summary>
	public event SprintChange SprintChangeNotification;  //冲锋
	public int Sprint
	{
		get
		{
			return _sprint;
		}
		set
		{
			_sprint = value;
			PlayerPrefs.SetInt(KEY_SPRINT, _sprint);
			
			PlayerPrefs.Save();
			if (SprintChangeNotification != null)
			{
				SprintChangeNotification(_sprint);
			}
		}
	}
	
	/// <summary>
	/// Same pattern as Sprint, under KEY_VANGUARD.
	/// </summary>
	public event VanguardChange VanguardChangeNotification;  //先锋
	public int Vanguard
	{
		get
		{
			return _vanguard;
		}
		set
		{
			_vanguard = value;
			PlayerPrefs.SetInt(KEY_VANGUARD, _vanguard);
			
			PlayerPrefs.Save();
			if (VanguardChangeNotification != null)
			{
				VanguardChangeNotification(_vanguard);
			}
		}
	}
	
	/// <summary>
	/// Same pattern as Sprint, under KEY_CAPTAIN.
	/// </summary>
	public event CaptainChange CaptainChangeNotification;  //上校
	public int Captain
	{
		get
		{
			return _captain;
		}
		set
		{
			_captain = value;
			PlayerPrefs.SetInt(KEY_CAPTAIN, _captain);
			
			PlayerPrefs.Save();
			if (CaptainChangeNotification != null)
			{
				CaptainChangeNotification(_captain);
			}
		}
	}
	
	/// <summary>
	/// Last of the twenty values loaded by InstanceUpgrade.
	/// </summary>
	public event ComeToUsChange ComeToUsChangeNotification;  //列装
	public int ComeToUs
	{
		get
		{
			return _comeToUs;
		}
		set
		{
			_comeToUs = value;
			PlayerPrefs.SetInt(KEY_COMETOUS, _comeToUs);
			
			PlayerPrefs.Save();
			if (ComeToUsChangeNotification != null)
			{
				ComeToUsChangeNotification(_comeToUs);
			}
		}
	}

#endregion

#region 强化队伍部分

	/// <summary>
	/// Storage keys for per-colour weapon stats. These are written with SetFloat, so they must also
	/// be read back with GetFloat.
	/// </summary>
	private const string KEY_REDFIRERATE = "RedFireRate";                         //红色攻速
	private const string KEY_PURPLEFIRERATE = "PurpleFireRate";                   //紫色攻速
	private const string KEY_GREENFIRERATE = "GreenFireRate";                     //绿色攻速
	private const string KEY_REDCLIP = "RedClip";                                 //红色弹夹
	private const string KEY_PURPLECLIP = "PurpleClip";                           //紫色弹夹
	private const string KEY_GREENCLIP = "GreenClip";                             //绿色弹夹
	private const string KEY_REDRELOAD = "RedReload";                             //红色装卸
	private const string KEY_PURPLERELOAD = "PurpleReload";                       //紫色装弹
	private const string KEY_GREENRELOAD = "GreenReload";                         //绿色装卸
	private const string KEY_REDSPECIAL = "RedSpecial";                           //红色暴击
	private const string KEY_PURPLESPECIAL = "PurpleSpecial";                     //紫色暴击
	private const string KEY_GREENSPECIAL = "GreenSpecial";                       //绿色暴击
	private const string KEY_REDDAMAGE = "RedDamage";                             //红色伤害
	private const string KEY_PURPLEDAMAGE = "PurpleDamage";                       //紫色伤害
	private const string KEY_GREENDAMAGE = "GreenDamage";                         //绿色伤害
	
	/// <summary>
	/// These delegates pass float, matching the float properties of this group.
	/// </summary>
	public delegate void RedFireRateChange(float red);
	public delegate void PurpleFireRateChange(float purple);
	public delegate void GreenFireRateChange(float green);
	public delegate void RedClipChange(float red);
	public delegate void PurpleClipChange(float purple);
	public delegate void GreenClipChange(float green);
	public delegate void RedReloadChange(float redReload);
	public delegate void PurpleReloadChange(float purpleReload);
	public delegate void GreenReloadChange(float greenReload);
	public delegate void RedSpecialChange(float redSpecial);
	public delegate void PurpleSpecialChange(float purpleSpecial);
	public delegate void GreenSpecialChange(float greenSpecial);
	public delegate void RedDamageChange(float redDamage);
	public delegate void PurpleDamageChange(float purpleDamage);
	public delegate void GreenDamageChange(float greenDamage);
	//关联变量
	/// <summary>
	/// 三种颜色的枪具
	/// </summary>
	private float _RedFireRate;  //红色攻速
	/// <summary>
	/// Backing fields for the per-colour stats, changed only by their setters.
	/// </summary>
	private float _PurpleFireRate;  //紫色攻速
	private float _GreenFireRate;  //绿色攻速

	private float _RedClip;  //红色弹夹
	private float _PurpleClip;  //紫色弹夹
	private float _GreenClip;  //绿色弹夹

	private float _RedReload;  //红色装卸
	private float _PurpleReload;  //紫色装弹
	private float _GreenReload;  //绿色装卸

	private float _RedSpecial;  //红色暴击
	private float _PurpleSpecial;  //紫色暴击
	private float _GreenSpecial;  //绿色暴击

	private float _RedDamage;  //红色伤害
	private float _PurpleDamage;  //紫色伤害
	private float _GreenDamage;  //绿色伤害
	
	/// <summary>
	/// The only overload taking floats, so the compiler picks it for InstanceTeamInfo; its
	/// parameters run damage, special, reload, clip, fire rate, the reverse of the field order.
	/// </summary>
	private ZombieSaveGame(float redDamage, float purpleDamage, float greenDamage, float redSpecial,
		float purpleSpecial, float greenSpecial, float redReload, float purpleReload, float greenReload,
		float redClip, float purpleClip, float greenClip, float redFirerate, float purpleFirerate,
		float greenFirerate)
	{
		// Fifteen setter calls, each with SetFloat and Save, run while this object is built.
		RedDamage = redDamage;
		PurpleDamage = purpleDamage;
		GreenDamage = greenDamage;
		RedSpecial = redSpecial;
		PurpleSpecial = purpleSpecial;
		GreenSpecial = greenSpecial;
		RedReload = redReload;
		PurpleReload = purpleReload;
		GreenReload = greenReload;
		RedClip = redClip;
		PurpleClip = purpleClip;
		GreenClip = greenClip;
		RedFireRate = redFirerate;
		PurpleFireRate = purpleFirerate;
		GreenFireRate = greenFirerate;
	}

	/// <summary>
	/// Cached weapon-stat object; built on first read of InstanceTeamInfo and reused afterwards.
	/// </summary>
	private static ZombieSaveGame _InstanceTeamInfo;
	public static ZombieSaveGame InstanceTeamInfo
	{
		get
		{
			if (_InstanceTeamInfo == null)
			{
				// GetFloat returns the default for a missing key; the int literal 0 converts to
				// 0f.
				float redFireRate = PlayerPrefs.GetFloat(KEY_REDFIRERATE, 0);
				float purpleFireRate = PlayerPrefs.GetFloat(KEY_PURPLEFIRERATE, 0);
				float greenFireRate = PlayerPrefs.GetFloat(KEY_GREENFIRERATE, 0);
				float redReload = PlayerPrefs.GetFloat(KEY_REDRELOAD, 0);
				float purpleReload = PlayerPrefs.GetFloat(KEY_PURPLERELOAD, 0);
				float greenReload = PlayerPrefs.GetFloat(KEY_GREENRELOAD, 0);
				float redClip = PlayerPrefs.GetFloat(KEY_REDCLIP, 0);
				float purpleClip = PlayerPrefs.GetFloat(KEY_PURPLECLIP, 0);
				float greenClip = PlayerPrefs.GetFloat(KEY_GREENCLIP, 0);
				float redSpecial = PlayerPrefs.GetFloat(KEY_REDSPECIAL, 0);
				float purpleSpecial = PlayerPrefs.GetFloat(KEY_PURPLESPECIAL, 0);
				float greenSpecial = PlayerPrefs.GetFloat(KEY_GREENSPECIAL, 0);
				float redDamage = PlayerPrefs.GetFloat(KEY_REDDAMAGE, 0);
				float purpleDamage = PlayerPrefs.GetFloat(KEY_PURPLEDAMAGE, 0);
				float greenDamage = PlayerPrefs.GetFloat(KEY_GREENDAMAGE, 0);
				
				// Arguments follow the constructor's order, not the order the values were read
				// above; since all fifteen are floats, a misplaced argument compiles and stores a
				// value under another key.
				_InstanceTeamInfo = new ZombieSaveGame(redDamage, purpleDamage, greenDamage, redSpecial, purpleSpecial,
				                                   greenSpecial, redReload, purpleReload, greenReload, redClip, purpleClip,
				                                   greenClip, redFireRate, purpleFireRate, greenFireRate);
			}
			
			return _InstanceTeamInfo;
		}
	}

	/// <summary>
	/// Kept as a float, so fractional values are stored, unlike the int groups above.
	/// </summary>
	public event RedFireRateChange RedFireRateChangeNotification;    //红色攻速
	public float RedFireRate
	{
		get
		{
			return _RedFireRate;
		}
		set
		{
			// Written with SetFloat, then saved, then announced, in the same order as the int
			// setters.
			_RedFireRate = value;
			PlayerPrefs.SetFloat(KEY_REDFIRERATE, _RedFireRate);
			
			PlayerPrefs.Save();
			if (RedFireRateChangeNotification != null)
			{
				RedFireRateChangeNotification(_RedFireRate);
			}
		}
	}

	public event PurpleFireRateChange PurpleFireRateChangeNotification;    //紫色攻速
	public float PurpleFireRate
	{
		get
		{
			return _PurpleFireRate;
		}
		set
		{
			_PurpleFireRate = value;
			PlayerPrefs.SetFloat(KEY_PURPLEFIRERATE, _PurpleFireRate);
			
			PlayerPrefs.Save();
			if (PurpleFireRateChangeNotification != null)
			{
				PurpleFireRateChangeNotification(_PurpleFireRate);
			}
		}
	}

	public event GreenFireRateChange GreenFireRateChangeNotification;    //绿色攻速
	public float GreenFireRate
	{
		get
		{
			return _GreenFireRate;
		}
		set
		{
			_GreenFireRate = value;
			PlayerPrefs.SetFloat(KEY_GREENFIRERATE, _GreenFireRate);
			
			PlayerPrefs.Save();
			if (GreenFireRateChangeNotification != null)
			{
				GreenFireRateChangeNotification(_GreenFireRate);
			}
		}
	}

	/// <summary>
	/// Held as a float like every value in this group, even though it is named as a clip.
	/// </summary>
	public event RedClipChange RedClipChangeNotification;    //红色弹夹
	public float RedClip
	{
		get
		{
			return _RedClip;
		}
		set
		{
			_RedClip = value;
			PlayerPrefs.SetFloat(KEY_REDCLIP, _RedClip);
			
			PlayerPrefs.Save();
			if (RedClipChangeNotification != null)
			{
				RedClipChangeNotification(_RedClip);
			}
		}
	}

	public event PurpleClipChange PurpleClipChangeNotification;    //紫色弹夹
	public float PurpleClip
	{
		get
		{
			return _PurpleClip;
		}
		set
		{
			_PurpleClip = value;
			PlayerPrefs.SetFloat(KEY_PURPLECLIP, _PurpleClip);
			
			PlayerPrefs.Save();
			if (PurpleClipChangeNotification != null)
			{
				PurpleClipChangeNotification(_PurpleClip);
			}
		}
	}

	public event GreenClipChange GreenClipChangeNotification;    //绿色弹夹
	public float GreenClip
	{
		get
		{
			return _GreenClip;
		}
		set
		{
			_GreenClip = value;
			PlayerPrefs.SetFloat(KEY_GREENCLIP, _GreenClip);
			
			PlayerPrefs.Save();
			if (GreenClipChangeNotification != null)
			{
				GreenClipChangeNotification(_GreenClip);
			}
		}
	}

	/// <summary>
	/// Subscribers receive the new float after it has been saved.
	/// </summary>
	public event RedReloadChange RedReloadChangeNotification;    //红色装卸
	public float RedReload
	{
		get
		{
			return _RedReload;
		}
		set
		{
			_RedReload = value;
			PlayerPrefs.SetFloat(KEY_REDRELOAD, _RedReload);
			
			PlayerPrefs.Save();
			if (RedReloadChangeNotification != null)
			{
				RedReloadChangeNotification(_RedReload);
			}
		}
	}

	public event PurpleReloadChange PurpleReloadChangeNotification;    //紫色装卸
	public float PurpleReload
	{
		get
		{
			return _PurpleReload;
		}
		set
		{
			_PurpleReload = value;
			PlayerPrefs.SetFloat(KEY_PURPLERELOAD, _PurpleReload);
			
			PlayerPrefs.Save();
			if (PurpleReloadChangeNotification != null)
			{
				PurpleReloadChangeNotification(_PurpleReload);
			}
		}
	}

	/// <summary>
	/// Green reload follows the same float pattern as red and purple.
	/// </summary>
	public event GreenReloadChange GreenReloadChangeNotification;    //绿色装弹
	public float GreenReload
	{
		get
		{
			return _GreenReload;
		}
		set
		{
			_GreenReload = value;
			PlayerPrefs.SetFloat(KEY_GREENRELOAD, _GreenReload);
			
			PlayerPrefs.Save();
			if (GreenReloadChangeNotification != null)
			{
				GreenReloadChangeNotification(_GreenReload);
			}
		}
	}

	/// <summary>
	/// Same float persist-then-notify sequence as the other colour stats.
	/// </summary>
	public event RedSpecialChange RedSpecialChangeNotification;    //红色暴击
	public float RedSpecial
	{
		get
		{
			return _RedSpecial;
		}
		set
		{
			_RedSpecial = value;
			PlayerPrefs.SetFloat(KEY_REDSPECIAL, _RedSpecial);
			
			PlayerPrefs.Save();
			if (RedSpecialChangeNotification != null)
			{
				RedSpecialChangeNotification(_RedSpecial);
			}
		}
	}

	public event PurpleSpecialChange PurpleSpecialChangeNotification;    //紫色暴击
	public float PurpleSpecial
	{
		get
		{
			return _PurpleSpecial;
		}
		set
		{
			_PurpleSpecial = value;
			PlayerPrefs.SetFloat(KEY_PURPLESPECIAL, _PurpleSpecial);
			
			PlayerPrefs.Save();
			if (PurpleSpecialChangeNotification != null)
			{
				PurpleSpecialChangeNotification(_PurpleSpecial);
			}
		}
	}

	public event GreenSpecialChange GreenSpecialChangeNotification;    //绿色暴击
	public float GreenSpecial
	{
		get
		{
			return _GreenSpecial;
		}
		set
		{
			_GreenSpecial = value;
			PlayerPrefs.SetFloat(KEY_GREENSPECIAL, _GreenSpecial);
			
			PlayerPrefs.Save();
			if (GreenSpecialChangeNotification != null)
			{
				GreenSpecialChangeNotification(_GreenSpecial);
			}
		}
	}

	/// <summary>
	/// Red damage; its constructor parameter comes first in the float overload.
	/// </summary>
	public event RedDamageChange RedDamageChangeNotification;    //红色伤害
	public float RedDamage
	{
		get
		{
			return _RedDamage;
		}
		set
		{
			_RedDamage = value;
			PlayerPrefs.SetFloat(KEY_REDDAMAGE, _RedDamage);
			
			PlayerPrefs.Save();
			if (RedDamageChangeNotification != null)
			{
				RedDamageChangeNotification(_RedDamage);
			}
		}
	}

	/// <summary>
	/// The event name uses a lower-case c, PurpleDamagechangeNotification, unlike its delegate and
	/// the red and green events.
	/// </summary>
	public event PurpleDamageChange PurpleDamagechangeNotification;    //紫色伤害
	public float PurpleDamage
	{
		get
		{
			return _PurpleDamage;
		}
		set
		{
			_PurpleDamage = value;
			PlayerPrefs.SetFloat(KEY_PURPLEDAMAGE, _PurpleDamage);
			
			PlayerPrefs.Save();
			if (PurpleDamagechangeNotification != null)
			{
				PurpleDamagechangeNotification(_PurpleDamage);
			}
		}
	}

	/// <summary>
	/// Last of the fifteen float values loaded by InstanceTeamInfo.
	/// </summary>
	public event GreenDamageChange GreenDamageChangeNotification;    //绿色伤害
	public float GreenDamage
	{
		get
		{
			return _GreenDamage;
		}
		set
		{
			_GreenDamage = value;
			PlayerPrefs.SetFloat(KEY_GREENDAMAGE, _GreenDamage);
			
			PlayerPrefs.Save();
			if (GreenDamageChangeNotification != null)
			{
				GreenDamageChangeNotification(_GreenDamage);
			}
		}
	}
#endregion

	/// <summary>
	/// Cached currency object; only Money and Diamonds are loaded into it.
	/// </summary>
	private static ZombieSaveGame _Instance;
	public static ZombieSaveGame Instance
	{
		get
		{
			// Built once on first read; later reads return the cached object without touching
			// PlayerPrefs.
			if (_Instance == null)
			{
				// KEY_MONEY and KEY_DIAMONDS are declared further down, which C# allows for
				// constants anywhere in the class.
				int money = PlayerPrefs.GetInt(KEY_MONEY, 0);
				int diamonds = PlayerPrefs.GetInt(KEY_DIAMONDS, 0);

				// The two-int overload writes both values back and saves twice while building.
				_Instance = new ZombieSaveGame(money, diamonds);
			}
			
			return _Instance;
		}
	}

	//金币个数
	public delegate void MoneyChange(int money);
	/// <summary>
	/// This event and DiamondsChangedNotification use Changed in their names, unlike every other
	/// event in the class.
	/// </summary>
	public event MoneyChange MoneyChangedNotification;
	private const string KEY_MONEY = "Money";
	private int _Money;
	public int Money
	{
		get
		{
			return _Money;
		}
		set
		{
			// For example, Instance.Money -= 30 from 100 stores 70, saves it and passes 70 to
			// MoneyChangedNotification; nothing here stops the balance going below zero.
			_Money = value;
			PlayerPrefs.SetInt(KEY_MONEY, _Money);

			PlayerPrefs.Save();
			if (MoneyChangedNotification != null)
			{
				MoneyChangedNotification(_Money);
			}
		}
	}

	// 钻石个数
	public delegate void DiamondsChange(int diamonds);
	/// <summary>
	/// Handlers attached through Instance hear changes made through Instance only.
	/// </summary>
	public event DiamondsChange DiamondsChangedNotification;
	private const string KEY_DIAMONDS = "Diamonds";
	private int _Diamonds;
	public int Diamonds
	{
		get
		{
			return _Diamonds;
		}
		set
		{
			// Same sequence as Money: field, SetInt, Save, then the event with the new total.
			_Diamonds = value;
			PlayerPrefs.SetInt(KEY_DIAMONDS, _Diamonds);
			
			PlayerPrefs.Save();
			if (DiamondsChangedNotification != null)
			{
				DiamondsChangedNotification(_Diamonds);
			}
		}
	}


}

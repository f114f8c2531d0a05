/*
 * Holds two integer amounts, one named Money and one named Diamonds, for each of thirteen prizes,
 * plus one command per prize that is forwarded to a PrizesControllerBase. WireCommands builds the
 * thirteen commands from that controller. Write and Read move all twenty-six integers through the
 * serializer stream by string key, and FillProperties and FillCommands list the same members. Each
 * integer property reads and writes the Value of an inherited wrapper field. The only field
 * declared here is a reference to a MapMenuViewModel parent.
 */
using System;
using System.Collections.Generic;
using Cirrus;
using UnityEngine;

/// <summary>
/// Every backing field used below except _ParentMapMenu comes from PrizesViewModelBase or its
/// ancestors. A new prize therefore needs fields there, plus a property pair, a command, a Write
/// line, a Read line and list entries here.
/// </summary>
public class PrizesViewModel : PrizesViewModelBase
{
    /// <summary>
    /// This is a plain reference, not a wrapper. It has no FillProperties entry and is neither
    /// written nor read by the serializer methods, so a newly built and read instance holds null
    /// here until the setter is called.
    /// </summary>
    private MapMenuViewModel _ParentMapMenu;
    /// <summary>
    /// The initialize flag, true by default, is passed to the base unchanged. Neither constructor
    /// touches _ParentMapMenu.
    /// </summary>
    public PrizesViewModel(PrizesControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }
    public PrizesViewModel()
    {
    }

    /// <summary>
    /// This is the first of thirteen Money/Diamonds pairs, and all thirteen share one shape. The
    /// getter exposes the inherited wrapper itself, and the Int32 property reads and writes its
    /// Value.
    /// </summary>
    public virtual P<Int32> MoneyZomHunterProperty {get {return _MoneyZomHunterProperty;}}
    
    public virtual Int32 MoneyZomHunter
    {
        get
        {
           return _MoneyZomHunterProperty.Value;
        }
        set
        {
           // There is no validation or clamping, so any Int32, negative or zero included, is
           // stored as given.
           _MoneyZomHunterProperty.Value = value;
        }
    }
	    /// <summary>
	    /// The ZomHunter pair fills the first two slots in Write, Read and FillProperties, Money
	    /// before Diamonds. cmdZomHunter is first among the commands.
	    /// </summary>
	    public virtual P<Int32> DiamondsZomHunterProperty {get {return _DiamondsZomHunterProperty;}}
	    
	    public virtual Int32 DiamondsZomHunter
	    {
	        get
	        {
	           return _DiamondsZomHunterProperty.Value;
	        }
	        set
	        {
	           _DiamondsZomHunterProperty.Value = value;
	        }
	    }
		    /// <summary>
		    /// The TrueAssassin pair is third and fourth in the serialized order, and
		    /// cmdTrueAssassin is second in WireCommands and FillCommands.
		    /// </summary>
		    public virtual P<Int32> MoneyTrueAssassinProperty {get {return _MoneyTrueAssassinProperty;}}
		    
		    public virtual Int32 MoneyTrueAssassin
		    {
		        get
		        {
		           return _MoneyTrueAssassinProperty.Value;
		        }
		        set
		        {
		           _MoneyTrueAssassinProperty.Value = value;
		        }
		    }
			    public virtual P<Int32> DiamondsTrueAssassinProperty {get {return _DiamondsTrueAssassinProperty;}}
			    
			    public virtual Int32 DiamondsTrueAssassin
			    {
			        get
			        {
			           return _DiamondsTrueAssassinProperty.Value;
			        }
			        set
			        {
			           _DiamondsTrueAssassinProperty.Value = value;
			        }
			    }
				    /// <summary>
				    /// The WolfHater pair is fifth and sixth in the serialized order, and
				    /// cmdWolfHater is third among the commands.
				    /// </summary>
				    public virtual P<Int32> MoneyWolfHaterProperty {get {return _MoneyWolfHaterProperty;}}
				    
				    public virtual Int32 MoneyWolfHater
				    {
				        get
				        {
				           return _MoneyWolfHaterProperty.Value;
				        }
				        set
				        {
				           _MoneyWolfHaterProperty.Value = value;
				        }
				    }
					    public virtual P<Int32> DiamondsWolfHaterProperty {get {return _DiamondsWolfHaterProperty;}}
					    
					    public virtual Int32 DiamondsWolfHater
					    {
					        get
					        {
					           return _DiamondsWolfHaterProperty.Value;
					        }
					        set
					        {
					           _DiamondsWolfHaterProperty.Value = value;
					        }
					    }
						    /// <summary>
						    /// This Money property ends in Hands, while its Diamonds partner below
						    /// ends in Hand. The serializer keys copy each name, so lookups by
						    /// suffix must allow for both spellings.
						    /// </summary>
						    public virtual P<Int32> MoneyPowerInMyHandsProperty {get {return _MoneyPowerInMyHandsProperty;}}
						    
						    public virtual Int32 MoneyPowerInMyHands
						    {
						        get
						        {
						           return _MoneyPowerInMyHandsProperty.Value;
						        }
						        set
						        {
						           _MoneyPowerInMyHandsProperty.Value = value;
						        }
						    }
							    /// <summary>
							    /// PowerInMyHand, without the final s, is spelled the same way in
							    /// the property, its wrapper field and its serializer key.
							    /// cmdPowerInMyHands keeps the s.
							    /// </summary>
							    public virtual P<Int32> DiamondsPowerInMyHandProperty {get {return _DiamondsPowerInMyHandProperty;}}
							    
							    public virtual Int32 DiamondsPowerInMyHand
							    {
							        get
							        {
							           return _DiamondsPowerInMyHandProperty.Value;
							        }
							        set
							        {
							           _DiamondsPowerInMyHandProperty.Value = value;
							        }
							    }
								    /// <summary>
								    /// The BomberMan pair is ninth and tenth in the serialized
								    /// order. cmdBomberMan is only sixth among the commands,
								    /// because cmdBulletsHaveEyes and cmdPowerInMyHands come before
								    /// it there.
								    /// </summary>
								    public virtual P<Int32> MoneyBomberManProperty {get {return _MoneyBomberManProperty;}}
								    
								    public virtual Int32 MoneyBomberMan
								    {
								        get
								        {
								           return _MoneyBomberManProperty.Value;
								        }
								        set
								        {
								           _MoneyBomberManProperty.Value = value;
								        }
								    }
									    public virtual P<Int32> DiamondsBomberManProperty {get {return _DiamondsBomberManProperty;}}
									    
									    public virtual Int32 DiamondsBomberMan
									    {
									        get
									        {
									           return _DiamondsBomberManProperty.Value;
									        }
									        set
									        {
									           _DiamondsBomberManProperty.Value = value;
									        }
									    }
										    /// <summary>
										    /// The Rocky pair is entries eleven and twelve of the
										    /// twenty-six, and cmdRocky is seventh among the
										    /// commands.
										    /// </summary>
										    public virtual P<Int32> MoneyRockyProperty {get {return _MoneyRockyProperty;}}
										    
										    public virtual Int32 MoneyRocky
										    {
										        get
										        {
										           return _MoneyRockyProperty.Value;
										        }
										        set
										        {
										           _MoneyRockyProperty.Value = value;
										        }
										    }
											    public virtual P<Int32> DiamondsRockyProperty {get {return _DiamondsRockyProperty;}}
											    
											    public virtual Int32 DiamondsRocky
											    {
											        get
											        {
											           return _DiamondsRockyProperty.Value;
											        }
											        set
											        {
											           _DiamondsRockyProperty.Value = value;
											        }
											    }
												    /// <summary>
												    /// The TimeKeeper pair is entries thirteen and
												    /// fourteen, and cmdTimeKeeper is eighth among the
												    /// commands.
												    /// </summary>
												    public virtual P<Int32> MoneyTimeKeeperProperty {get {return _MoneyTimeKeeperProperty;}}
												    
												    public virtual Int32 MoneyTimeKeeper
												    {
												        get
												        {
												           return _MoneyTimeKeeperProperty.Value;
												        }
												        set
												        {
												           _MoneyTimeKeeperProperty.Value = value;
												        }
												    }
													    public virtual P<Int32> DiamondsTimeKeeperProperty {get {return _DiamondsTimeKeeperProperty;}}
													    
													    public virtual Int32 DiamondsTimeKeeper
													    {
													        get
													        {
													           return _DiamondsTimeKeeperProperty.Value;
													        }
													        set
													        {
													           _DiamondsTimeKeeperProperty.Value = value;
													        }
													    }
														    /// <summary>
														    /// The PerfectTeam pair is entries fifteen and
														    /// sixteen, and cmdPerfectTeam is ninth among the
														    /// commands.
														    /// </summary>
														    public virtual P<Int32> MoneyPerfectTeamProperty {get {return _MoneyPerfectTeamProperty;}}
														    
														    public virtual Int32 MoneyPerfectTeam
														    {
														        get
														        {
														           return _MoneyPerfectTeamProperty.Value;
														        }
														        set
														        {
														           _MoneyPerfectTeamProperty.Value = value;
														        }
														    }
															    public virtual P<Int32> DiamondsPerfectTeamProperty {get {return _DiamondsPerfectTeamProperty;}}
															    
															    public virtual Int32 DiamondsPerfectTeam
															    {
															        get
															        {
															           return _DiamondsPerfectTeamProperty.Value;
															        }
															        set
															        {
															           _DiamondsPerfectTeamProperty.Value = value;
															        }
															    }
																    /// <summary>
																    /// The MoneyCollector pair gives the doubled names
																    /// MoneyMoneyCollector and DiamondsMoneyCollector.
																    /// They are entries seventeen and eighteen, and
																    /// cmdMoneyCollector is tenth among the commands.
																    /// </summary>
																    public virtual P<Int32> MoneyMoneyCollectorProperty {get {return _MoneyMoneyCollectorProperty;}}
																    
																    public virtual Int32 MoneyMoneyCollector
																    {
																        get
																        {
																           return _MoneyMoneyCollectorProperty.Value;
																        }
																        set
																        {
																           _MoneyMoneyCollectorProperty.Value = value;
																        }
																    }
																	    public virtual P<Int32> DiamondsMoneyCollectorProperty {get {return _DiamondsMoneyCollectorProperty;}}
																	    
																	    public virtual Int32 DiamondsMoneyCollector
																	    {
																	        get
																	        {
																	           return _DiamondsMoneyCollectorProperty.Value;
																	        }
																	        set
																	        {
																	           _DiamondsMoneyCollectorProperty.Value = value;
																	        }
																	    }
																		    /// <summary>
																		    /// The DiamondsCollector pair is entries nineteen and
																		    /// twenty. Its command is spelled
																		    /// cmdDianomdsCollector everywhere it appears, so a
																		    /// search for DiamondsCollector does not find the
																		    /// command.
																		    /// </summary>
																		    public virtual P<Int32> MoneyDiamondsCollectorProperty {get {return _MoneyDiamondsCollectorProperty;}}
																		    
																		    public virtual Int32 MoneyDiamondsCollector
																		    {
																		        get
																		        {
																		           return _MoneyDiamondsCollectorProperty.Value;
																		        }
																		        set
																		        {
																		           _MoneyDiamondsCollectorProperty.Value = value;
																		        }
																		    }
																			    public virtual P<Int32> DiamondsDiamondsCollectorProperty {get {return _DiamondsDiamondsCollectorProperty;}}
																			    
																			    public virtual Int32 DiamondsDiamondsCollector
																			    {
																			        get
																			        {
																			           return _DiamondsDiamondsCollectorProperty.Value;
																			        }
																			        set
																			        {
																			           _DiamondsDiamondsCollectorProperty.Value = value;
																			        }
																			    }
																				    /// <summary>
																				    /// The TrueFriend pair is entries twenty-one and
																				    /// twenty-two, and cmdTrueFriend is twelfth among the
																				    /// commands.
																				    /// </summary>
																				    public virtual P<Int32> MoneyTrueFriendProperty {get {return _MoneyTrueFriendProperty;}}
																				    
																				    public virtual Int32 MoneyTrueFriend
																				    {
																				        get
																				        {
																				           return _MoneyTrueFriendProperty.Value;
																				        }
																				        set
																				        {
																				           _MoneyTrueFriendProperty.Value = value;
																				        }
																				    }
																					    public virtual P<Int32> DiamondsTrueFriendProperty {get {return _DiamondsTrueFriendProperty;}}
																					    
																					    public virtual Int32 DiamondsTrueFriend
																					    {
																					        get
																					        {
																					           return _DiamondsTrueFriendProperty.Value;
																					        }
																					        set
																					        {
																					           _DiamondsTrueFriendProperty.Value = value;
																					        }
																					    }
																						    /// <summary>
																						    /// The Destroyer pair is entries twenty-three and
																						    /// twenty-four, and cmdDestroyer is the last command
																						    /// built and listed.
																						    /// </summary>
																						    public virtual P<Int32> MoneyDestroyerProperty {get {return _MoneyDestroyerProperty;}}
																						    
																						    public virtual Int32 MoneyDestroyer
																						    {
																						        get
																						        {
																						           return _MoneyDestroyerProperty.Value;
																						        }
																						        set
																						        {
																						           _MoneyDestroyerProperty.Value = value;
																						        }
																						    }
																							    public virtual P<Int32> DiamondsDestroyerProperty {get {return _DiamondsDestroyerProperty;}}
																							    
																							    public virtual Int32 DiamondsDestroyer
																							    {
																							        get
																							        {
																							           return _DiamondsDestroyerProperty.Value;
																							        }
																							        set
																							        {
																							           _DiamondsDestroyerProperty.Value = value;
																							        }
																							    }
																								    /// <summary>
																								    /// This pair comes last in the properties, in Write,
																								    /// in Read and in FillProperties, taking entries
																								    /// twenty-five and twenty-six. cmdBulletsHaveEyes is
																								    /// fourth among the commands, so the two orders
																								    /// differ.
																								    /// </summary>
																								    public virtual P<Int32> MoneyBulletsHaveEyesProperty {get {return _MoneyBulletsHaveEyesProperty;}}
																								    
																								    public virtual Int32 MoneyBulletsHaveEyes
																								    {
																								        get
																								        {
																								           return _MoneyBulletsHaveEyesProperty.Value;
																								        }
																								        set
																								        {
																								           _MoneyBulletsHaveEyesProperty.Value = value;
																								        }
																								    }
																									    public virtual P<Int32> DiamondsBulletsHaveEyesProperty {get {return _DiamondsBulletsHaveEyesProperty;}}
																									    
																									    public virtual Int32 DiamondsBulletsHaveEyes
																									    {
																									        get
																									        {
																									           return _DiamondsBulletsHaveEyesProperty.Value;
																									        }
																									        set
																									        {
																									           _DiamondsBulletsHaveEyesProperty.Value = value;
																									        }
																									    }

    /// <summary>
    /// Each of the thirteen command properties is a plain get/set over an inherited field and takes
    /// no argument, which FillCommands records as void. WireCommands assigns all thirteen,
    /// overwriting earlier values.
    /// </summary>
    public virtual CommandWithSender<PrizesViewModel> cmdZomHunter
    {
        get
        {
            return _cmdZomHunter;
        }
        set
        {
            _cmdZomHunter = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdTrueAssassin
    {
        get
        {
            return _cmdTrueAssassin;
        }
        set
        {
            _cmdTrueAssassin = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdWolfHater
    {
        get
        {
            return _cmdWolfHater;
        }
        set
        {
            _cmdWolfHater = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdBulletsHaveEyes
    {
        get
        {
            return _cmdBulletsHaveEyes;
        }
        set
        {
            _cmdBulletsHaveEyes = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdPowerInMyHands
    {
        get
        {
            return _cmdPowerInMyHands;
        }
        set
        {
            _cmdPowerInMyHands = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdBomberMan
    {
        get
        {
            return _cmdBomberMan;
        }
        set
        {
            _cmdBomberMan = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdRocky
    {
        get
        {
            return _cmdRocky;
        }
        set
        {
            _cmdRocky = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdTimeKeeper
    {
        get
        {
            return _cmdTimeKeeper;
        }
        set
        {
            _cmdTimeKeeper = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdPerfectTeam
    {
        get
        {
            return _cmdPerfectTeam;
        }
        set
        {
            _cmdPerfectTeam = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdMoneyCollector
    {
        get
        {
            return _cmdMoneyCollector;
        }
        set
        {
            _cmdMoneyCollector = value;
        }
    }

    /// <summary>
    /// Dianomds is spelled this way in the property, its field, the controller member and the
    /// FillCommands name alike.
    /// </summary>
    public virtual CommandWithSender<PrizesViewModel> cmdDianomdsCollector
    {
        get
        {
            return _cmdDianomdsCollector;
        }
        set
        {
            _cmdDianomdsCollector = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdTrueFriend
    {
        get
        {
            return _cmdTrueFriend;
        }
        set
        {
            _cmdTrueFriend = value;
        }
    }

    public virtual CommandWithSender<PrizesViewModel> cmdDestroyer
    {
        get
        {
            return _cmdDestroyer;
        }
        set
        {
            _cmdDestroyer = value;
        }
    }

    /// <summary>
    /// This is a plain get/set over _ParentMapMenu. Setting it does nothing beyond storing the
    /// reference.
    /// </summary>
    public virtual MapMenuViewModel ParentMapMenu
    {
        get
        {
            return _ParentMapMenu;
        }
        set
        {
            _ParentMapMenu = value;
        }
    }

    protected override void WireCommands(Controller controller)
    {
        // This is an as-cast, so a controller that is not a PrizesControllerBase leaves
        // realController null. The next line then throws NullReferenceException before any command
        // is assigned.
        PrizesControllerBase realController = controller as PrizesControllerBase;
        // Each wrapper pairs this view model, as sender, with the controller member of the same
        // name. A rename on either side must therefore be made in both places.
        cmdZomHunter = new CommandWithSender<PrizesViewModel>(this, realController.cmdZomHunter);
        cmdTrueAssassin = new CommandWithSender<PrizesViewModel>(this, realController.cmdTrueAssassin);
        cmdWolfHater = new CommandWithSender<PrizesViewModel>(this, realController.cmdWolfHater);
        cmdBulletsHaveEyes = new CommandWithSender<PrizesViewModel>(this, realController.cmdBulletsHaveEyes);
        cmdPowerInMyHands = new CommandWithSender<PrizesViewModel>(this, realController.cmdPowerInMyHands);
        cmdBomberMan = new CommandWithSender<PrizesViewModel>(this, realController.cmdBomberMan);
        cmdRocky = new CommandWithSender<PrizesViewModel>(this, realController.cmdRocky);
        cmdTimeKeeper = new CommandWithSender<PrizesViewModel>(this, realController.cmdTimeKeeper);
        cmdPerfectTeam = new CommandWithSender<PrizesViewModel>(this, realController.cmdPerfectTeam);
        cmdMoneyCollector = new CommandWithSender<PrizesViewModel>(this, realController.cmdMoneyCollector);
        cmdDianomdsCollector = new CommandWithSender<PrizesViewModel>(this, realController.cmdDianomdsCollector);
        cmdTrueFriend = new CommandWithSender<PrizesViewModel>(this, realController.cmdTrueFriend);
        cmdDestroyer = new CommandWithSender<PrizesViewModel>(this, realController.cmdDestroyer);
    }
	
    /// <summary>
    /// After the base data, all twenty-six integers are written on every pass, whether or not the
    /// stream is in deep mode.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // The keys are string literals copied from the property names. Renaming a property leaves
        // these literals unchanged, and Read must keep using identical keys for saved values to
        // load.
        stream.SerializeInt("MoneyZomHunter", MoneyZomHunter);
	        stream.SerializeInt("DiamondsZomHunter", DiamondsZomHunter);
		        stream.SerializeInt("MoneyTrueAssassin", MoneyTrueAssassin);
			        stream.SerializeInt("DiamondsTrueAssassin", DiamondsTrueAssassin);
				        stream.SerializeInt("MoneyWolfHater", MoneyWolfHater);
					        stream.SerializeInt("DiamondsWolfHater", DiamondsWolfHater);
						        stream.SerializeInt("MoneyPowerInMyHands", MoneyPowerInMyHands);
							        stream.SerializeInt("DiamondsPowerInMyHand", DiamondsPowerInMyHand);
								        stream.SerializeInt("MoneyBomberMan", MoneyBomberMan);
									        stream.SerializeInt("DiamondsBomberMan", DiamondsBomberMan);
										        stream.SerializeInt("MoneyRocky", MoneyRocky);
											        stream.SerializeInt("DiamondsRocky", DiamondsRocky);
												        stream.SerializeInt("MoneyTimeKeeper", MoneyTimeKeeper);
													        stream.SerializeInt("DiamondsTimeKeeper", DiamondsTimeKeeper);
														        stream.SerializeInt("MoneyPerfectTeam", MoneyPerfectTeam);
															        stream.SerializeInt("DiamondsPerfectTeam", DiamondsPerfectTeam);
																        stream.SerializeInt("MoneyMoneyCollector", MoneyMoneyCollector);
																	        stream.SerializeInt("DiamondsMoneyCollector", DiamondsMoneyCollector);
																		        stream.SerializeInt("MoneyDiamondsCollector", MoneyDiamondsCollector);
																			        stream.SerializeInt("DiamondsDiamondsCollector", DiamondsDiamondsCollector);
																				        stream.SerializeInt("MoneyTrueFriend", MoneyTrueFriend);
																					        stream.SerializeInt("DiamondsTrueFriend", DiamondsTrueFriend);
																						        stream.SerializeInt("MoneyDestroyer", MoneyDestroyer);
																							        stream.SerializeInt("DiamondsDestroyer", DiamondsDestroyer);
																								        stream.SerializeInt("MoneyBulletsHaveEyes", MoneyBulletsHaveEyes);
																									        stream.SerializeInt("DiamondsBulletsHaveEyes", DiamondsBulletsHaveEyes);
    }

    /// <summary>
    /// Values are assigned through the public setters, so each one ends up in its wrapper's Value
    /// just as a direct assignment would.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // The keys are read in the order Write wrote them. Keeping the two lists line for line
        // alike makes a missing or misspelled key easy to spot.
        MoneyZomHunter = stream.DeserializeInt("MoneyZomHunter");
		        DiamondsZomHunter = stream.DeserializeInt("DiamondsZomHunter");
				        MoneyTrueAssassin = stream.DeserializeInt("MoneyTrueAssassin");
					        DiamondsTrueAssassin = stream.DeserializeInt("DiamondsTrueAssassin");
						        MoneyWolfHater = stream.DeserializeInt("MoneyWolfHater");
							        DiamondsWolfHater = stream.DeserializeInt("DiamondsWolfHater");
								        MoneyPowerInMyHands = stream.DeserializeInt("MoneyPowerInMyHands");
									        DiamondsPowerInMyHand = stream.DeserializeInt("DiamondsPowerInMyHand");
										        MoneyBomberMan = stream.DeserializeInt("MoneyBomberMan");
											        DiamondsBomberMan = stream.DeserializeInt("DiamondsBomberMan");
												        MoneyRocky = stream.DeserializeInt("MoneyRocky");
													        DiamondsRocky = stream.DeserializeInt("DiamondsRocky");
														        MoneyTimeKeeper = stream.DeserializeInt("MoneyTimeKeeper");
															        DiamondsTimeKeeper = stream.DeserializeInt("DiamondsTimeKeeper");
																        MoneyPerfectTeam = stream.DeserializeInt("MoneyPerfectTeam");
																	        DiamondsPerfectTeam = stream.DeserializeInt("DiamondsPerfectTeam");
																		        MoneyMoneyCollector = stream.DeserializeInt("MoneyMoneyCollector");
																			        DiamondsMoneyCollector = stream.DeserializeInt("DiamondsMoneyCollector");
																				        MoneyDiamondsCollector = stream.DeserializeInt("MoneyDiamondsCollector");
																					        DiamondsDiamondsCollector = stream.DeserializeInt("DiamondsDiamondsCollector");
																						        MoneyTrueFriend = stream.DeserializeInt("MoneyTrueFriend");
																							        DiamondsTrueFriend = stream.DeserializeInt("DiamondsTrueFriend");
																								        MoneyDestroyer = stream.DeserializeInt("MoneyDestroyer");
																									        DiamondsDestroyer = stream.DeserializeInt("DiamondsDestroyer");
																										        MoneyBulletsHaveEyes = stream.DeserializeInt("MoneyBulletsHaveEyes");
																											        DiamondsBulletsHaveEyes = stream.DeserializeInt("DiamondsBulletsHaveEyes");
    }

    /// <summary>
    /// This only forwards to the base; the commands and _ParentMapMenu are left unchanged.
    /// </summary>
    public override void Unbind()
    {
        base.Unbind();
    }

    /// <summary>
    /// Registers the twenty-six wrappers in the same order Write uses. Every entry passes false for
    /// all four flags.
    /// </summary>
    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_MoneyZomHunterProperty, false, false, false, false));
		        list.Add(new ViewModelPropertyInfo(_DiamondsZomHunterProperty, false, false, false, false));
				        list.Add(new ViewModelPropertyInfo(_MoneyTrueAssassinProperty, false, false, false, false));
					        list.Add(new ViewModelPropertyInfo(_DiamondsTrueAssassinProperty, false, false, false, false));
						        list.Add(new ViewModelPropertyInfo(_MoneyWolfHaterProperty, false, false, false, false));
							        list.Add(new ViewModelPropertyInfo(_DiamondsWolfHaterProperty, false, false, false, false));
								        list.Add(new ViewModelPropertyInfo(_MoneyPowerInMyHandsProperty, false, false, false, false));
									        list.Add(new ViewModelPropertyInfo(_DiamondsPowerInMyHandProperty, false, false, false, false));
										        list.Add(new ViewModelPropertyInfo(_MoneyBomberManProperty, false, false, false, false));
											        list.Add(new ViewModelPropertyInfo(_DiamondsBomberManProperty, false, false, false, false));
												        list.Add(new ViewModelPropertyInfo(_MoneyRockyProperty, false, false, false, false));
													        list.Add(new ViewModelPropertyInfo(_DiamondsRockyProperty, false, false, false, false));
														        list.Add(new ViewModelPropertyInfo(_MoneyTimeKeeperProperty, false, false, false, false));
															        list.Add(new ViewModelPropertyInfo(_DiamondsTimeKeeperProperty, false, false, false, false));
																        list.Add(new ViewModelPropertyInfo(_MoneyPerfectTeamProperty, false, false, false, false));
																	        list.Add(new ViewModelPropertyInfo(_DiamondsPerfectTeamProperty, false, false, false, false));
																		        list.Add(new ViewModelPropertyInfo(_MoneyMoneyCollectorProperty, false, false, false, false));
																			        list.Add(new ViewModelPropertyInfo(_DiamondsMoneyCollectorProperty, false, false, false, false));
																				        list.Add(new ViewModelPropertyInfo(_MoneyDiamondsCollectorProperty, false, false, false, false));
																					        list.Add(new ViewModelPropertyInfo(_DiamondsDiamondsCollectorProperty, false, false, false, false));
																						        list.Add(new ViewModelPropertyInfo(_MoneyTrueFriendProperty, false, false, false, false));
																							        list.Add(new ViewModelPropertyInfo(_DiamondsTrueFriendProperty, false, false, false, false));
																								        list.Add(new ViewModelPropertyInfo(_MoneyDestroyerProperty, false, false, false, false));
																									        list.Add(new ViewModelPropertyInfo(_DiamondsDestroyerProperty, false, false, false, false));
																										        list.Add(new ViewModelPropertyInfo(_MoneyBulletsHaveEyesProperty, false, false, false, false));
																											        list.Add(new ViewModelPropertyInfo(_DiamondsBulletsHaveEyesProperty, false, false, false, false));
    }

    /// <summary>
    /// The names repeat the property names, cmdDianomdsCollector included. All thirteen commands
    /// are listed with ParameterType void, in the same order WireCommands builds them.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        list.Add(new ViewModelCommandInfo("cmdZomHunter", cmdZomHunter) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdTrueAssassin", cmdTrueAssassin) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdWolfHater", cmdWolfHater) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdBulletsHaveEyes", cmdBulletsHaveEyes) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdPowerInMyHands", cmdPowerInMyHands) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdBomberMan", cmdBomberMan) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdRocky", cmdRocky) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdTimeKeeper", cmdTimeKeeper) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdPerfectTeam", cmdPerfectTeam) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdMoneyCollector", cmdMoneyCollector) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdDianomdsCollector", cmdDianomdsCollector) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdTrueFriend", cmdTrueFriend) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdDestroyer", cmdDestroyer) {ParameterType = typeof (void)});
    }
}

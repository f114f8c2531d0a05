using System;

/// <summary>
/// Team screen. A colour command shows that character's saved levels (0..5), a stat command
/// selects the stat to train, and cmdTrain buys its next level. Levels live in
/// ZombieSaveGame.InstanceTeamInfo and are mirrored into the view model, whose bindings draw the
/// pips (Damage..Firerate) and price the train button (the per-colour levels).
/// </summary>
public class TeamInfoController : TeamInfoControllerBase
{
    /// <summary>
    /// Slot = colour * 5 + stat: red 0-4, purple 5-9, green 10-14, each damage, special, reload,
    /// clip, firerate, the layout of TeamInfoView's price slots.
    /// </summary>
    static readonly CharacterIntention[] Colours = { CharacterIntention.Red, CharacterIntention.Purple, CharacterIntention.Green };
    static readonly TrainIntention[] Stats = { TrainIntention.Damage, TrainIntention.Special, TrainIntention.Reload, TrainIntention.Clip, TrainIntention.Firerate };

    public override void InitializeTeamInfo(TeamInfoViewModel teamInfo)
    {
        LoadLevels(teamInfo);
    }

    /// <summary>
    /// Raises the selected colour's selected stat by one level and pays arg coins; a stat at level
    /// 5 is not trained.
    /// </summary>
    public override void cmdTrain(TeamInfoViewModel teamInfo, int arg)
    {
        base.cmdTrain(teamInfo, arg);
        int slot = Slot(teamInfo.CharacterIntention, teamInfo.TrainIntention);
        float level = Saved(slot);
        if (level >= 5f)
            return;
        level += 1f;
        Save(slot, level);
        ColourLevel(teamInfo, slot).Value = level;
        StatLevel(teamInfo, teamInfo.TrainIntention).Value = level;
        ZombieSaveGame.Instance.Money -= arg;
    }

    public override void cmdRed(TeamInfoViewModel teamInfo)
    {
        base.cmdRed(teamInfo);
        SelectCharacter(teamInfo, CharacterIntention.Red);
    }

    public override void cmdPurple(TeamInfoViewModel teamInfo)
    {
        base.cmdPurple(teamInfo);
        SelectCharacter(teamInfo, CharacterIntention.Purple);
    }

    public override void cmdGreen(TeamInfoViewModel teamInfo)
    {
        base.cmdGreen(teamInfo);
        SelectCharacter(teamInfo, CharacterIntention.Green);
    }

    public override void cmdDamage(TeamInfoViewModel teamInfo)
    {
        base.cmdDamage(teamInfo);
        SelectStat(teamInfo, TrainIntention.Damage);
    }

    public override void cmdSpecial(TeamInfoViewModel teamInfo)
    {
        base.cmdSpecial(teamInfo);
        SelectStat(teamInfo, TrainIntention.Special);
    }

    public override void cmdReload(TeamInfoViewModel teamInfo)
    {
        base.cmdReload(teamInfo);
        SelectStat(teamInfo, TrainIntention.Reload);
    }

    public override void cmdClip(TeamInfoViewModel teamInfo)
    {
        base.cmdClip(teamInfo);
        SelectStat(teamInfo, TrainIntention.Clip);
    }

    public override void cmdFirerate(TeamInfoViewModel teamInfo)
    {
        base.cmdFirerate(teamInfo);
        SelectStat(teamInfo, TrainIntention.Firerate);
    }

    /// <summary>
    /// The intention moves the team state machine. All 15 levels are reloaded, since the view
    /// prices every slot for its badges, then the colour's five go to the pips.
    /// </summary>
    void SelectCharacter(TeamInfoViewModel teamInfo, CharacterIntention colour)
    {
        teamInfo.CharacterIntention = colour;
        LoadLevels(teamInfo);
        foreach (TrainIntention stat in Stats)
            StatLevel(teamInfo, stat).Value = Saved(Slot(colour, stat));
    }

    /// <summary>
    /// The intention moves the train state machine; the train button charges the price of the
    /// per-colour level reported last, so this stat's level is reported again.
    /// </summary>
    void SelectStat(TeamInfoViewModel teamInfo, TrainIntention stat)
    {
        teamInfo.TrainIntention = stat;
        int slot = Slot(teamInfo.CharacterIntention, stat);
        ColourLevel(teamInfo, slot).Value = Saved(slot);
    }

    static void LoadLevels(TeamInfoViewModel teamInfo)
    {
        for (int slot = 0; slot < 15; slot++)
            ColourLevel(teamInfo, slot).Value = Saved(slot);
    }

    static int Slot(CharacterIntention colour, TrainIntention stat)
    {
        return Array.IndexOf(Colours, colour) * 5 + Array.IndexOf(Stats, stat);
    }

    static P<float> StatLevel(TeamInfoViewModel t, TrainIntention stat)
    {
        return new[] { t.DamageProperty, t.SpecialProperty, t.ReloadProperty, t.ClipProperty, t.FirerateProperty }[Array.IndexOf(Stats, stat)];
    }

    static P<float> ColourLevel(TeamInfoViewModel t, int slot)
    {
        return new[] {
            t.RedDamageProperty, t.RedSpecialProperty, t.RedReloadProperty, t.RedClipProperty, t.RedFirerateProperty,
            t.PurpleDamageProperty, t.PurpleSpecialProperty, t.PurpleReloadProperty, t.PurpleClipProperty, t.PurpleFirerateProperty,
            t.GreenDamageProperty, t.GreenSpecialProperty, t.GreenReloadProperty, t.GreenClipProperty, t.GreenFirerateProperty
        }[slot];
    }

    static float Saved(int slot)
    {
        ZombieSaveGame s = ZombieSaveGame.InstanceTeamInfo;
        return new[] {
            s.RedDamage, s.RedSpecial, s.RedReload, s.RedClip, s.RedFireRate,
            s.PurpleDamage, s.PurpleSpecial, s.PurpleReload, s.PurpleClip, s.PurpleFireRate,
            s.GreenDamage, s.GreenSpecial, s.GreenReload, s.GreenClip, s.GreenFireRate
        }[slot];
    }

    static void Save(int slot, float level)
    {
        ZombieSaveGame s = ZombieSaveGame.InstanceTeamInfo;
        switch (slot)
        {
            case 0: s.RedDamage = level; break;
            case 1: s.RedSpecial = level; break;
            case 2: s.RedReload = level; break;
            case 3: s.RedClip = level; break;
            case 4: s.RedFireRate = level; break;
            case 5: s.PurpleDamage = level; break;
            case 6: s.PurpleSpecial = level; break;
            case 7: s.PurpleReload = level; break;
            case 8: s.PurpleClip = level; break;
            case 9: s.PurpleFireRate = level; break;
            case 10: s.GreenDamage = level; break;
            case 11: s.GreenSpecial = level; break;
            case 12: s.GreenReload = level; break;
            case 13: s.GreenClip = level; break;
            case 14: s.GreenFireRate = level; break;
        }
    }
}

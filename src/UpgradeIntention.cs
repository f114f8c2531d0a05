/// <summary>
/// Upgrade item selected; order = UpgradeView item index 0..19, default matches UpgradeStateMachine's start state PlayMoneyDropAmount.
/// Stored as its int value (Write/Read), so the member order is part of the save format.
/// </summary>
public enum UpgradeIntention
{
    PlayMoneyDropAmount,
    PlayStateReward,
    PlayIncreaseCritChange,
    PlayIncreaseBaseHP,
    BombAOE,
    BombDamage,
    BombCooldown,
    BombMiniStun,
    RocketAOE,
    RocketDamage,
    RocketCooldown,
    RocketDouble,
    StopTimeFirtDuration,
    StopTimeFirtCooldown,
    StopTimeSecondDuration,
    StopTimeSecondCooldown,
    Sprint,
    Vanguard,
    Captain,
    ComeToUs
}

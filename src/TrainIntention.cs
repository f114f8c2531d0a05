/// <summary>
/// Training tab selected on the team screen; the default matches TeamInfoTrainStateMachine's start state TrainDamage.
/// Stored as its int value (Write/Read), so the member order is part of the save format.
/// </summary>
public enum TrainIntention
{
    Damage,
    Special,
    Reload,
    Clip,
    Firerate
}

/// <summary>
/// Firing-control intention; Stop comes first so the default (0) matches CharacterStateMachine's start state Stop.
/// Stored as its int value (Write/Read), so the member order is part of the save format.
/// </summary>
public enum ControlItention
{
    Stop,
    Control
}

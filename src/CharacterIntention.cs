/// <summary>
/// Character selected on the team screen; the default matches TeamInfoStateMachine's start state RedCharacter.
/// Stored as its int value (Write/Read), so the member order is part of the save format.
/// </summary>
public enum CharacterIntention
{
    Red,
    Purple,
    Green
}

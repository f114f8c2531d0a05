/// <summary>
/// Body-rotation intention; Recalculator comes first so the default (0) matches CharacterStateMachineRotation's start state Recaculator.
/// Stored as its int value (Write/Read), so the member order is part of the save format.
/// </summary>
public enum RotationIntention
{
    Recalculator,
    Rotation
}

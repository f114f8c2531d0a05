/// <summary>
/// The uFrame diagram's namespace, imported by the generated _g.cs files; the game's types stay
/// global, so this marker is its only member.
/// </summary>
namespace ZombieRising
{
    static class ZombieRisingDiagram
    {
    }
}

using UnityEngine;

/// <summary>
/// Run-time state shared across scenes (statics, kept while the app runs).
/// </summary>
public class ZombieGetterandSetter
{
    /// <summary>
    /// Highest level passed; the menu loads it from PlayerPrefs "Level" and a passed level raises
    /// it.
    /// </summary>
    public static int Level;

    /// <summary>
    /// Set once the menu has loaded; while true, loading the menu goes straight to the map.
    /// </summary>
    public static bool StartGame;

    /// <summary>
    /// Play-scene tallies: the enemy count, the money dropped and the bonus money of this level.
    /// </summary>
    public static int NumbersEnemy;
    public static int MoneyDrop;
    public static int MoneyBonus;

    /// <summary>
    /// Parent object of the spawned enemies in the play scene.
    /// </summary>
    public static GameObject EnemyContainer;

    public delegate void DragedChange(bool draged);

    /// <summary>
    /// Raised when a skill is dragged onto the field; the skill buttons start their cooldown.
    /// </summary>
    public event DragedChange dragedChangeNotification;

    /// <summary>
    /// Set when the bomb is dropped on the field (SkillsController.Command); raises dragedChangeNotification.
    /// </summary>
    public bool Draged
    {
        set { if (dragedChangeNotification != null) dragedChangeNotification(value); }
    }

    private static ZombieGetterandSetter _Instance;
    public static ZombieGetterandSetter Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new ZombieGetterandSetter();
            }
            return _Instance;
        }
    }
}

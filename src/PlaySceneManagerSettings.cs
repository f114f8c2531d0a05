using System;

/// <summary>
/// Scene list of a transition into a play scene; an inspector value in the scene.
/// </summary>
[Serializable]
public class PlaySceneManagerSettings
{
    /// <summary>
    /// Never null, since the scene managers call ToArray on it.
    /// </summary>
    public string[] _Scenes = new string[0];
}

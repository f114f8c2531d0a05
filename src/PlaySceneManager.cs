using UnityEngine;

/// <summary>
/// Scene manager of each "PlaySceneManagerLevelN" scene. The scenes to load on BackToMenu and
/// RestartScene are the inspector values _BackToMenuTransition._Scenes and
/// _RestartSceneTransition._Scenes.
/// </summary>
public class PlaySceneManager : PlaySceneManagerBase
{
	/// <summary>
	/// Parent of the spawned enemies; EnemyView.Start reads it from ZombieGetterandSetter.
	/// </summary>
	public GameObject EnemyContainer;

	public override void Setup()
	{
		base.Setup();
		// Setup runs before any view's Awake, so every enemy finds the container of this scene.
		ZombieGetterandSetter.EnemyContainer = EnemyContainer;
	}
}

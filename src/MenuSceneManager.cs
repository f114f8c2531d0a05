/*
 * Menu scene hooks for the scene loader: loading waits two seconds, and OnLoaded sets the shared
 * StartGame flag. Any later OnLoading then triggers the menu's play button at once.
 */
using System.Collections;
using System.Collections.Generic;

public class MenuSceneManager : MenuSceneManagerBase
{
	public MainMenuView MainMenuViewPlay;
	public override void OnLoading()
	{
		base.OnLoading();

		// False until an OnLoaded has run, so the first load shows the menu normally.
		if (ZombieGetterandSetter.StartGame) {
			
			MainMenuViewPlay.ButtonPlay ();

		}
	}

	public override IEnumerator Load(UpdateProgressDelegate progress)
	{
		yield return new UnityEngine.WaitForSeconds (2);
	}

	public override void OnLoaded()
	{
		base.OnLoaded();

		ZombieGetterandSetter.StartGame = true;
	}

	public override void Unload()
	{
		base.Unload();
	}

	public override void Setup()
	{
		base.Setup();
	}

	/// <summary>
	/// Passes the requested scene name straight through as the only scene to load.
	/// </summary>
	public override IEnumerable<string> GetGoToPlaySceneScenes(string arg)
	{	
		return new[] { arg };
	}
}

using System;
using UniRx;

/// <summary>
/// Level flow. StartLevel runs the level clock: after TimeToPassLevel ms, TimePassLevelState turns
/// true and PlaySystemLevelManagerView waits for the last enemy. Passing or failing the level
/// first stops that clock.
/// </summary>
public class PlaySystemLevelManagerController : PlaySystemLevelManagerControllerBase
{
	IDisposable timerPassLevel;

	public PlaySystemLevelManagerController()
	{
	}

	public override void InitializePlaySystemLevelManager(PlaySystemLevelManagerViewModel playSystemLevelManager)
	{
	}

	public override void StartLevel (PlaySystemLevelManagerViewModel playSystemLevelManager)
	{
		base.StartLevel (playSystemLevelManager);
		StopLevelTimer();
		// Unscaled like every timer here, as is the view's time slider it ends with.
		timerPassLevel = Observable.Timer(TimeSpan.FromMilliseconds(playSystemLevelManager.TimeToPassLevel)).Subscribe(l => {
			playSystemLevelManager.TimePassLevelState = true;
		});
	}

	public override void PassLevel (PlaySystemLevelManagerViewModel playSystemLevelManager)
	{
		base.PassLevel (playSystemLevelManager);
		// A boss killed before the clock ends must not be paid again by the timed pass.
		StopLevelTimer();
	}

	public override void NotPassLevel (PlaySystemLevelManagerViewModel playSystemLevelManager)
	{
		base.NotPassLevel (playSystemLevelManager);
		// A lost level must not turn into a timed pass later.
		StopLevelTimer();
	}

	void StopLevelTimer ()
	{
		if (timerPassLevel != null)
		{
			timerPassLevel.Dispose();
			timerPassLevel = null;
		}
	}
}

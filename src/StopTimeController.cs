/// <summary>
/// Stop-time effect. StopTimeView reads its duration from the view and stops each enemy it
/// touches, so the controller has nothing to do.
/// </summary>
public class StopTimeController : StopTimeControllerBase
{
	public StopTimeController()
	{
	}

	public override void InitializeStopTime(StopTimeViewModel stopTime)
	{
	}
}

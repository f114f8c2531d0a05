using UnityEngine;

public class StopTimeView : StopTimeViewViewBase
{	private float _timeStop;
	
	public override void Start()
	{
		// Each duration upgrade adds 1000 ms, and the second counts only with the first: 3000
		// becomes 5000 with both.
		base.Start();  _timeStop =_TimeDuration;  if (ZombieSaveGame.InstanceUpgrade.StopTimeFirtDuration == 1) {  	_timeStop += 1000;  	if (ZombieSaveGame.InstanceUpgrade.StopTimeSecondDuration == 1) {  		_timeStop += 1000;  	}  }
	}	public override void Bind()
	{
		base.Bind();  this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, (enemyView) => {     enemyView.GetComponent<Collider2D>().gameObject.GetView<EnemyView>().ExecuteStop (_timeStop);});  this.BindViewTrigger2DWith<BossView>(CollisionEventType.Enter, (bossView) => {     bossView.GetComponent<Collider2D>().gameObject.GetView<BossView>().ExecuteStop (_timeStop);});	}
	
}

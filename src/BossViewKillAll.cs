/*
 * Area that applies 5000 damage to every enemy entering its trigger.
 */
using Invert.MVP;
using UnityEngine;

public class BossViewKillAll : BossViewKillAllViewBase
{
	public BossViewKillAll()
	{
	}

	public override void Bind()
	{
		base.Bind();
		this.BindViewTrigger2DWith<EnemyView>(ExtendedCollisionBinding.CollisionEventType.Enter, (EnemyView enemyView) => {
			DamageadbleViewBase view = enemyView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>();
			view.ExecuteApplyDamage(5000f);
		});
	}
}

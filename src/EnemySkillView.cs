/*
 * Healing aura whose detector collider is enabled only while the skill state is true; each enemy
 * entering it gains _Value health, and an effect and a sound are played.
 */
using System;
using UnityEngine;
using Invert.MVP;

public class EnemySkillView : EnemySkillViewViewBase
{
	public PolygonCollider2D DetectorCollider;

	public GameObject HealthPrefab;

	public override void SkillStateChanged(bool value)
	{
		if (value)
		{
			this.DetectorCollider.enabled = true;
		}
		else
		{
			this.DetectorCollider.enabled = false;
		}
		base.SkillStateChanged(value);
	}
	
	public override void Bind()
	{
		this.BindViewTrigger2DWith<EnemyView>(ExtendedCollisionBinding.CollisionEventType.Enter, (EnemyView enemyView) => {
			EnemyView view = enemyView.GetComponent<Collider2D>().gameObject.GetView<EnemyView>();
			// The heal amount is this view's own _Value, read at the moment of contact.
			view.ExecuteHealthUp(this._Value);
			UnityEngine.Object.Instantiate(this.HealthPrefab, view.gameObject.transform.position, Quaternion.identity);
			AudioController.Play("z3");
		});
		base.Bind();
	}
}

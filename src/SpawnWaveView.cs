using UnityEngine;
using System;

public class SpawnWaveView : SpawnWaveViewViewBase
{
	public Vector3[] PositionCreate;
	public override void ShouldCreateEnemyChanged(bool value)
	{
		base.ShouldCreateEnemyChanged(value);
		if(value)
		{
		    ExecuteCreateEnemy();
		}
	}	public override ViewBase CreateEnemyView (EnemyViewModel item)
	{
		System.Random random = new System.Random ();		string viewIdentifier = _ZombieName;				ViewBase view = InstantiateView(viewIdentifier, item);    view.transform.parent = null;	    view.transform.position = PositionCreate [random.Next (0, PositionCreate.Length)];	    view.InitializeData(view.ViewModelObject);    return view;
	}		public override void EnemyAdded(ViewBase item)
	{		base.EnemyAdded(item);
	}		public override void EnemyRemoved(ViewBase item)
	{		base.EnemyRemoved(item);
	}
}

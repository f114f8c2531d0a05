using UnityEngine;

public class SpawnWaveViewViewBase : SpawnWaveViewBase
{
	[UFGroup("Enemy")]
	[HideInInspector]
	public bool _EnemySceneFirst;
	[HideInInspector]
	[UFGroup("Enemy")]
	public Transform _EnemyContainer;
	[UFToggleGroup("Enemy")]
	[HideInInspector]
	public bool _BindEnemy = true;
	/// <summary>
	/// This names ShouldCreateEnemyChanged as a string, so renaming that method means updating it
	/// here too.
	/// </summary>
	[UFRequireInstanceMethod("ShouldCreateEnemyChanged")]
	[UFToggleGroup("ShouldCreateEnemy")]
	[HideInInspector]
	public bool _BindShouldCreateEnemy = true;
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SpawnWaveController>(null, false, new object[0]));
	}

	//handles View Model data property and then creates view with data property 'model'
	public virtual ViewBase CreateEnemyView(EnemyViewModel item)
	{
		return InstantiateView(item);
	}

	//called to you when new item is added to enemy
	public virtual void EnemyAdded(ViewBase item)
	{ }

	//called to you when item is removed from enemy
	public virtual void EnemyRemoved(ViewBase item)
	{ }

	// This will be called everytime when 'ShouldCreateEnemy' will changed through viewmodel property.
	public virtual void ShouldCreateEnemyChanged(bool value)
	{ }

	//Bind self all property and events method
	public override void Bind()
	{
		base.Bind();
		// The toggles are read only when Bind runs; changing them later has no effect until it
		// runs again.
		if(_BindEnemy)
		{
			// The cast yields null for items that are not EnemyViewModel, so overrides of
			// CreateEnemyView may receive null.
			ViewBindings.BindToViewCollection<EnemyViewModel>(this, SpawnWave._EnemyProperty, viewModel => CreateEnemyView(viewModel as EnemyViewModel), EnemyAdded, EnemyRemoved, _EnemyContainer, _EnemySceneFirst);
		}
		if(_BindShouldCreateEnemy)
		{
			ViewBindings.BindProperty<bool>(this, SpawnWave._ShouldCreateEnemyProperty, ShouldCreateEnemyChanged, true);
		}
	}
}

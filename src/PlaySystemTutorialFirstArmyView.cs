/*
 * Shows a one-time army tutorial. On the first trigger contact with an enemy whose id is 100, it
 * saves the seen flag, freezes time, shows the tutorial panel and background, spawns a report
 * object 2 units above the enemy and moves the enemy's sprites onto the "ArmyTutorial" sorting
 * layer. CompleteTutorial puts the sprites back and destroys the report and this object. Start
 * removes this object at once if the flag is already saved.
 */
using UnityEngine;
using UniRx;
using Solvirel.AU;
using Solvirel.Ads;
using Solvirel.Iap;
using Solvirel.Social;

public class PlaySystemTutorialFirstArmyView : PlaySystemTutorialFirstArmyViewViewBase
{
	public GameObject TutorialArmyReport;
	public GameObject Background;
	public GameObject TutorialArmy;
	private EnemyView _enemyView;
	/// <summary>
	/// Layer of the enemy's first child sprite; CompleteTutorial puts every sprite back on this
	/// layer.
	/// </summary>
	private string sortingLayerName;
	private GameObject tutorialArmyReport;

	public override void Bind ()
	{
		base.Bind ();

		ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView> (this, CollisionEventType.Enter, enemyView => {
			// The flag is saved when the tutorial shows, on the first contact with an id 100 unit.
			EnemyViewBase enemyTutorial = enemyView.GetComponent<Collider2D> ().gameObject.GetView<EnemyViewBase> ();
			if (enemyTutorial.__id == 100) {
				PlayerPrefs.SetInt ("TutorialArmy", 1);
				_enemyView = enemyView;
				Time.timeScale = 0;
				TutorialArmy.SetActive (true);
				Background.SetActive (true);
				tutorialArmyReport = (GameObject)Instantiate (TutorialArmyReport, new Vector3 (enemyView.GetComponent<Collider2D> ().gameObject.transform.position.x, enemyView.GetComponent<Collider2D> ().gameObject.transform.position.y + 2f, 0f), Quaternion.identity);
				SpriteRenderer[] enemySprites = enemyView.GetComponent<Collider2D> ().gameObject.GetComponentsInChildren<SpriteRenderer> ();
				sortingLayerName = enemySprites [0].sortingLayerName;
				foreach (var sprite in enemyView.GetComponent<Collider2D>().gameObject.GetComponentsInChildren<SpriteRenderer>()) {
					sprite.sortingLayerName = "ArmyTutorial";
				}
			}
		});
	}

	/// <summary>
	/// The trigger must have run first, since _enemyView is set only there.
	/// </summary>
	public void CompleteTutorial ()
	{
		foreach (var sprite in _enemyView.GetComponent<Collider2D>().gameObject.GetComponentsInChildren<SpriteRenderer>()) {
			sprite.sortingLayerName = sortingLayerName;
		}
		Destroy (tutorialArmyReport);
		Destroy (gameObject);
	}

	public override void Start ()
	{
		base.Start ();
		if (PlayerPrefs.GetInt ("TutorialArmy", 0) != 0) {
			Destroy (gameObject);
		}
	}
}

/*
 * A tombstone entity's view: once the `_LifeTime` timer elapses it sends the life-end command, and
 * each health change rescales a bar. At zero health it spawns a death effect and destroys itself.
 * When the view model sets its create-enemy flag, it runs the create-enemy command, and each enemy
 * view is placed at a random spawn point.
 */
using System;
using UniRx;
using UnityEngine;



#pragma warning disable 105
#pragma warning restore 105

    public class TombStoneView : TombStoneViewViewBase
    {
        public GameObject DiePrefab;
        public GameObject HealthBar;
        public GameObject[] PositionCreat; 

	public TombStoneView()
	{
	}

        public override void Start()
        {
            base.Start();

            // The timer is tied to the game object, so if the tombstone is destroyed first, the
            // life-end command never fires.
            Observable
                .Timer(TimeSpan.FromSeconds(_LifeTime))
                .Subscribe(l =>
            {
                ExecutecmdLifeEnd();
            }).DisposeWith(gameObject);
        }
		
		public override void HealthChanged (float value)
		{
			base.HealthChanged (value);

            // Only the X scale tracks remaining health; with `_Health` 10 and value 5 the bar is
            // half width.
            HealthBar.transform.localScale = new Vector3(value/_Health, 1f, 1f);

            // The gravestone crumbles once its health reaches zero.
            if(value <= 0)
            {
                GameObject.Instantiate(DiePrefab, this.gameObject.transform.position, Quaternion.identity);

                GameObject.Destroy(this.gameObject);
            }
		}
               

        public override void ShouldCreateEnemyChanged(bool value)
       {
           if(value)
           {
              // The command runs only on a true value and before the base handler.
              ExecuteCreateEnemy();
           }

           base.ShouldCreateEnemyChanged(value);
       }	

       
        public override ViewBase CreateEnemyView(EnemyViewModel item)
       {
           System.Random random = new System.Random();

           var view = InstantiateView(
                "z_baby_chua",
                item,
                PositionCreat[random.Next(0, PositionCreat.Length)].transform.position ,
                Quaternion.identity);

           view.InitializeData(view.ViewModelObject);

           return view;
       }

   
       public override void EnemyAdded(ViewBase item)
       {
           base.EnemyAdded(item);
       }

   
       public override void EnemyRemoved(ViewBase item)
       {
           base.EnemyRemoved(item);
       }

        public override void Bind()
        {
            base.Bind();

            this.BindViewTrigger2DWith<BulletView>(CollisionEventType.Enter, (bulletView) =>
            {
                // Damage of 1 goes through the `DamageadbleViewBase` found on the bullet's own
                // game object.
                bulletView.GetComponent<Collider2D>().gameObject.GetView<DamageadbleViewBase>().ExecuteApplyDamage(1);
            });
        }
    }

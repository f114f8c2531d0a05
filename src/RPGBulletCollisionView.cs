/*
 * Turns contact with a boss, or with an enemy whose __id is not 100, into an explosion at Parent's
 * position followed by destroying Parent.
 */
using UnityEngine;
using UniRx;

public class RPGBulletCollisionView : RPGBulletCollisionViewViewBase
{
    public GameObject Expolision;
    public GameObject Parent;

    public override void Bind()
    {
        base.Bind();
        

        ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView>(this, CollisionEventType.Enter, (enemyView) =>
        {
            // Enemies with __id 100 pass through without exploding.
            if (enemyView.__id != 100)
            {
                CreateExpolosin();                         
                Destroy(Parent);
            }          
        });

        ExtendedCollisionBinding.BindViewTrigger2DWith<BossView>(this, CollisionEventType.Enter, (bossView) =>
        {           
            CreateExpolosin();
            Destroy(Parent);           
        });


    }

    public void CreateExpolosin()
    {
        // Spawned before Parent is destroyed, at Parent's position rather than this object's.
        Instantiate(Expolision, Parent.transform.position, Quaternion.identity);
    }
}

using UnityEngine;
using UniRx;
using System;

public class RPGBulletDetectorView : RPGBulletDetectorViewViewBase
{
    public GameObject NoTarget;

    /// <summary>
    /// Holds up to 100 enemies entered in sensing order; more than 100 entries would overflow the
    /// array.
    /// </summary>
    EnemyView[] enemyView = new EnemyView[100];
    BossView bossView;
    int i, i_2;
    Vector2 movement;
    float angle;
    bool waitDetector;

    public override void Start()
    {
        // Homing waits 100 ms so the sensor trigger can collect targets first.
        Observable.Timer(TimeSpan.FromMilliseconds(100))
                     .Subscribe((l) =>
                     {
                         waitDetector = true;                        
                     });

        i_2 = 0;
        base.Start();
    }
    public override void Bind()
    {
        base.Bind();

        i = 0;

        ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView>(this, CollisionEventType.Enter, (_enemyView) =>
        {
            if (_enemyView.tag == "Enemy")
            {
                enemyView[i] = _enemyView;           
                i++;
            }
        });

        ExtendedCollisionBinding.BindViewTrigger2DWith<BossView>(this, CollisionEventType.Enter, (_bossView) =>
        {
            bossView = _bossView;
        });

    }

    public override void Update()
    {
        base.Update();

        

        if (waitDetector == true)
        {
            // A destroyed enemy compares as false under Unity's null check, so the rocket moves on
            // to the next entry while any sensed one is left.
            if (enemyView[i_2])
            {           
                gameObject.transform.position = Vector3.MoveTowards(gameObject.transform.position, enemyView[i_2].gameObject.transform.position, 0.1f);

                movement = enemyView[i_2].gameObject.transform.position - gameObject.transform.position;
                movement.Normalize();

                angle = Mathf.Atan2(movement.y, movement.x) * Mathf.Rad2Deg;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), 0.05f);
            }
            else if (i_2 + 1 < i)
            {
                i_2++;                
            }                   
            else if(!bossView)
            {
                // With no enemy and no boss left, the rocket spawns the no-target effect and
                // removes itself.
                Instantiate(NoTarget, transform.position, Quaternion.identity);               
                Destroy(gameObject);               
            }
            else
            {
                // The rocket aims 3 units above the boss position; it moves 0.1 per frame, so the
                // speed depends on frame rate.
                gameObject.transform.position = Vector3.MoveTowards(gameObject.transform.position, new Vector3(bossView.gameObject.transform.position.x, bossView.gameObject.transform.position.y + 3f, 0), 0.1f);
                movement = new Vector3(bossView.gameObject.transform.position.x, bossView.gameObject.transform.position.y + 3f, 0) - gameObject.transform.position;
                movement.Normalize();

                angle = Mathf.Atan2(movement.y, movement.x) * Mathf.Rad2Deg;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), 0.05f);
            }
           
        }
    }   
}

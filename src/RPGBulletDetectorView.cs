/*
 * Steers a homing rocket: its trigger collects enemies tagged "Enemy" and a boss as they enter.
 * From 100 ms after Start, Update moves the rocket toward the current enemy and steps to the next
 * sensed one when that enemy is gone. When no sensed enemy is left it homes on a point above the
 * boss, or with no boss it spawns NoTarget and removes itself.
 */
using UnityEngine;
using UniRx;
using System;

public class RPGBulletDetectorView : RPGBulletDetectorViewViewBase
{
    public GameObject NoTarget;

    /// <summary>
    /// Enemies in order of entry; sensedCount is the next free slot, and targetIndex only moves
    /// forward, so earlier entries are never revisited.
    /// </summary>
    EnemyView[] sensedEnemies = new EnemyView[100];
    BossView bossView;
    int sensedCount, targetIndex;
    Vector2 movement;
    float angle;
    bool detectorReady;

    public override void Start()
    {
        // Until this timer fires, Update does nothing, so targets that enter in the first 100 ms
        // are collected before any steering decision.
        Observable.Timer(TimeSpan.FromMilliseconds(100))
                     .Subscribe((l) =>
                     {
                         detectorReady = true;                        
                     });

        targetIndex = 0;
        base.Start();
    }
    public override void Bind()
    {
        base.Bind();

        sensedCount = 0;

        ExtendedCollisionBinding.BindViewTrigger2DWith<EnemyView>(this, CollisionEventType.Enter, (enemyView) =>
        {
            if (enemyView.tag == "Enemy")
            {
                sensedEnemies[sensedCount] = enemyView;           
                sensedCount++;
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

        

        if (detectorReady == true)
        {
            // A destroyed enemy compares as false under Unity's null check, so the rocket moves on
            // to the next entry while any sensed one is left.
            if (sensedEnemies[targetIndex])
            {           
                // Moves 0.1 units per frame, so speed depends on frame rate; rotation eases 5% of
                // the way toward the heading each frame, e.g. a target straight above gives an
                // angle of 90.
                gameObject.transform.position = Vector3.MoveTowards(gameObject.transform.position, sensedEnemies[targetIndex].gameObject.transform.position, 0.1f);

                movement = sensedEnemies[targetIndex].gameObject.transform.position - gameObject.transform.position;
                movement.Normalize();

                angle = Mathf.Atan2(movement.y, movement.x) * Mathf.Rad2Deg;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), 0.05f);
            }
            else if (targetIndex + 1 < sensedCount)
            {
                // Advances one entry per frame, so each dead entry costs one frame before steering
                // resumes.
                targetIndex++;                
            }                   
            else if(!bossView)
            {
                // Reached when no sensed enemy is alive, or none was sensed at all, and there is
                // no live boss.
                Instantiate(NoTarget, transform.position, Quaternion.identity);               
                Destroy(gameObject);               
            }
            else
            {
                // Aims at a point 3 units above the boss's position.
                gameObject.transform.position = Vector3.MoveTowards(gameObject.transform.position, new Vector3(bossView.gameObject.transform.position.x, bossView.gameObject.transform.position.y + 3f, 0), 0.1f);
                movement = new Vector3(bossView.gameObject.transform.position.x, bossView.gameObject.transform.position.y + 3f, 0) - gameObject.transform.position;
                movement.Normalize();

                angle = Mathf.Atan2(movement.y, movement.x) * Mathf.Rad2Deg;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0, 0, angle), 0.05f);
            }
           
        }
    }   
}

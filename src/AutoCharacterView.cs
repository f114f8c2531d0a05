/*
 * Automatic shooter view that sweeps a detection box sideways while both the fire-rate and reload
 * flags are set, and fires when that box touches a boss or an enemy tagged Enemy. The two flags
 * are copied from the base state callbacks into private fields. Update reads them to move the
 * sweep, and the trigger handlers read them to decide whether to fire. On a hit, the box is parked
 * at offset (-3, -8), the body turns toward the target, fire is executed, and a timer sets the
 * body back to identity rotation 500 ms later.
 */
using System;
using Invert.MVP;
using UnityEngine;
using UniRx;

public class AutoCharacterView : AutoCharacterViewViewBase
{
    public GameObject RotationBody;

    public BoxCollider2D BoxColliderDetect;

    private bool reload;

    private bool firerate;

    private bool moveCollider;

    private Vector2 movement;

    private float angle;

    private bool ReadyFire = true;

    public override void FireRateStateChanged(bool value)
    {       
        base.FireRateStateChanged(value);
        this.firerate = value;      
    }

    public override void ReloadStateChanged(bool value)
    {
            base.ReloadStateChanged(value);
            this.reload = value;
    }

    public override void Bind()
    {
        base.Bind();       

        this.BindViewTrigger2DWith<BossView>(CollisionEventType.Enter, bossView =>
        {
            if (this.firerate && this.reload)
            {
                this.ReadyFire = false;
                this.moveCollider = false;
                // Parking the box at x = -3 moves it out of the sweep range; Update then steps it
                // on by 1 per frame from -3 while both flags stay set.
                this.BoxColliderDetect.offset = new Vector2(-3, -8);

                if (bossView)
                {
                    this.movement = bossView.gameObject.transform.position - this.gameObject.transform.position;
                    this.movement.Normalize();
                    // The 0.2 added to y tilts the aim upward; for a boss straight to the right,
                    // movement is (1, 0) and the angle is atan2(0.2, 1), about 11.3 degrees.
                    this.angle = Mathf.Atan2(this.movement.y + 0.2f, this.movement.x) * Mathf.Rad2Deg;
                    this.RotationBody.transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, angle));
                }

               
                // Fire waits 10 ms after aiming, and the reset timer is nested inside, so the
                // rotation resets 500 ms after the shot rather than after the aim.
                Observable.Timer(TimeSpan.FromMilliseconds(10)).Subscribe(_ =>
                {
                    this.ExecuteFire();

                    Observable.Timer(TimeSpan.FromMilliseconds(500)).Subscribe(x =>
                    {
                        this.RotationBody.transform.rotation = Quaternion.identity;
                    });
                });
            }
        });



        this.BindViewTrigger2DWith<EnemyView>(CollisionEventType.Enter, enemyView =>
        {
            if (enemyView.tag == "Enemy" && this.firerate && this.reload)
            {
                this.ReadyFire = false;
                this.moveCollider = false;
                this.BoxColliderDetect.offset = new Vector2(-3, -8);

                if (enemyView)
                {
                    // Direction runs from RotationBody's position to a point 0.4 units above the
                    // enemy, so no offset is added inside Atan2 as in the boss branch.
                    this.movement = new Vector3(enemyView.gameObject.transform.position.x, enemyView.gameObject.transform.position.y + 0.4f, 0f) - this.RotationBody.gameObject.transform.position;
                    this.movement.Normalize();
                    this.angle = Mathf.Atan2(this.movement.y, this.movement.x) * Mathf.Rad2Deg;
                    this.RotationBody.transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, angle));
                }

               
                this.ExecuteFire();
                Observable.Timer(TimeSpan.FromMilliseconds(500)).Subscribe(x =>
                {
                    this.RotationBody.transform.rotation = Quaternion.identity;
                });
            }
        });
    }

    public override void Update()
    {      
        if (this.firerate && this.reload)
        {
            // Sweeps the detection box right by one unit per frame; when x reaches 47 it wraps to
            // 1, for example 46, then 47, then 1.
            this.BoxColliderDetect.offset = new Vector2(this.BoxColliderDetect.offset.x + 1,this.BoxColliderDetect.offset.y);
            if (this.BoxColliderDetect.offset.x >= 47)
            {
                this.BoxColliderDetect.offset = new Vector2(1, this.BoxColliderDetect.offset.y);
            }
        }
        base.Update();
    }
}

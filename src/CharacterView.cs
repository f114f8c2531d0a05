/*
 * Player character view driven by two state machines. While a button is held, the control state
 * fires on every fixed update and aims toward the mouse, and the rotation state eases the body
 * toward that aim angle. CalculateControlIntention maps the held flag, set by the press and
 * release handlers, to Control or Stop. CalculateRotationIntention asks to rotate until the body
 * matches the angle, and each per-frame subscription is disposed when its state property changes.
 */
using System;
using Invert.MVP;
using Invert.StateMachine;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

public class CharacterView : CharacterViewViewBase
{
    public GameObject BodyCharacter;

    private Transform bodyTransform;

    private bool checkFire = true;

    private bool controlButtonHeld;

    protected Vector2 movement;

    private Vector3 pointerWorldPoint;

    private float angle;

    public Camera cameraMain;

    public override void CharacterStateMachineChanged(State value)
    {
        base.CharacterStateMachineChanged(value);
    }

    public override void OnControlGun()
    {
        base.OnControlGun();

        Observable.EveryFixedUpdate().Subscribe(_ =>
        {
            this.ExecuteFire();
            pointerWorldPoint = this.cameraMain.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.cameraMain.nearClipPlane));
            movement = pointerWorldPoint - gameObject.transform.position;
            angle = Mathf.Atan2(movement.y , movement.x) * Mathf.Rad2Deg;

            // The aim is clamped to the range -100 to 85 degrees; for example, a pointer straight
            // up gives 90, which is stored as 85.
            if (angle > 85)
            {
                angle = 85;
            }
            if (angle < -100)
            {
                angle = -100;
            }
                  
            // bodyTransform is set here and in OnRotation, which reads it, so rotation may start before
            // control has run.
            this.bodyTransform = BodyCharacter.transform;
        }).DisposeWhenChanged(this.Character.CharacterStateMachineProperty, true);     
    }

    public override void OnStop()
    {
        base.OnStop();
    }

    public void OnPressButton()
    {
        controlButtonHeld = true;

    }   
    public void OnReleaseButton()
    {
        controlButtonHeld = false;
    }

    protected override ControlItention CalculateControlIntention()
    {
        if (this.controlButtonHeld)
        {
            return ControlItention.Control;
        }
        return ControlItention.Stop;     
    }

    public override void CharacterStateRotationChanged(State value)
    {
        base.CharacterStateRotationChanged(value);
    }

    public override void OnRotation()
    {
        base.OnRotation();
        this.bodyTransform = BodyCharacter.transform;
        Observable.EveryFixedUpdate().Subscribe(_ =>
        {
            // Slerps halfway from the current rotation to the target on each fixed step, so the
            // gap halves each time; 80 degrees becomes 40, then 20.
            BodyCharacter.transform.rotation = Quaternion.Slerp(bodyTransform.rotation,Quaternion.Euler(new Vector3(0f, 0f, angle)), 0.5f);
        }).DisposeWhenChanged(this.Character.CharacterStateRotationProperty, true);
    }

    public override void OnRecaculator()
    {
        base.OnRecaculator();
    }

    protected override RotationIntention CalculateRotationIntention()
    {
        // Unity's Quaternion comparison is approximate, so a rotation very close to the target
        // counts as reached and switches to Recalculator.
        if (BodyCharacter.transform.rotation != Quaternion.Euler(new Vector3(0f, 0f, angle)))
        {
            return RotationIntention.Rotation;
        }
        return RotationIntention.Recalculator;
    }
}

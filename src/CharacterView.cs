using System;
using Invert.MVP;
using Invert.StateMachine;
using UnityEngine;
using UnityEngine.UI;
using UniRx;

/// <summary>
/// Player gun view that fires every fixed update while the control button is held and turns the
/// body toward the mouse.
/// </summary>
public class CharacterView : CharacterViewViewBase
{
    public GameObject BodyCharacter;

    private Transform from;

    private bool checkFire = true;

    private bool conditionTouchMove;

    protected Vector2 movement;

    private Vector3 convertScreenToWorldPoint;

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
            // At nearClipPlane depth, an orthographic camera maps the mouse straight to world XY.
            convertScreenToWorldPoint = this.cameraMain.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, this.cameraMain.nearClipPlane));
            movement = convertScreenToWorldPoint - gameObject.transform.position;
            angle = Mathf.Atan2(movement.y , movement.x) * Mathf.Rad2Deg;

            // Aim is clamped between -100 and 85 degrees.
            if (angle > 85)
            {
                angle = 85;
            }
            if (angle < -100)
            {
                angle = -100;
            }
                  
            // from is set here and in OnRotation, which reads it, so rotation may start before
            // control has run.
            this.from = BodyCharacter.transform;
        }).DisposeWhenChanged(this.Character.CharacterStateMachineProperty, true);     
    }

    public override void OnStop()
    {
        base.OnStop();
    }

    public void OnPressButton()
    {
        conditionTouchMove = true;

    }   
    public void OnReleaseButton()
    {
        conditionTouchMove = false;
    }

    protected override ControlItention CalculateControlIntention()
    {
        if (this.conditionTouchMove)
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
        this.from = BodyCharacter.transform;
        Observable.EveryFixedUpdate().Subscribe(_ =>
        {
            // Each fixed step closes half of the remaining gap toward the target angle.
            BodyCharacter.transform.rotation = Quaternion.Slerp(from.rotation,Quaternion.Euler(new Vector3(0f, 0f, angle)), 0.5f);
        }).DisposeWhenChanged(this.Character.CharacterStateRotationProperty, true);
    }

    public override void OnRecaculator()
    {
        base.OnRecaculator();
    }

    protected override RotationIntention CalculateRotationIntention()
    {
        // The exact inequality keeps the state machine in rotation until the quaternions compare
        // equal.
        if (BodyCharacter.transform.rotation != Quaternion.Euler(new Vector3(0f, 0f, angle)))
        {
            return RotationIntention.Rotation;
        }
        return RotationIntention.Recalculator;
    }
}

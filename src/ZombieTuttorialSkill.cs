/*
 * Shows a tutorial once: on the first run (saved flag 0) it disables the button and, after
 * TimeToShowTut seconds, pauses the game, shows the tutorial and saves the flag; later runs
 * destroy the tutorial object.
 */
using UnityEngine;
using UniRx;
using System;

public class ZombieTuttorialSkill : MonoBehaviour
{

    public string KEYSave;
    public BoxCollider2D BoxColliderButton;
    public GameObject TutPrefab;
    public float TimeToShowTut;
    public GameObject Background;
    public BoxCollider2D ColliderButtonPause;
    void Start () 
	{
        if(PlayerPrefs.GetInt(KEYSave,0)==0)
        {
            if(BoxColliderButton)
                BoxColliderButton.enabled=false;
            Observable.Timer(TimeSpan.FromSeconds(TimeToShowTut))
            .Subscribe(_ => {
                // A time scale of zero freezes gameplay while the tutorial is shown.
                Time.timeScale = 0;
                ColliderButtonPause.enabled = false;
                Background.SetActive(true);
                TutPrefab.SetActive(true);
                // Setting the flag to 1 sends later runs to the Destroy branch.
                PlayerPrefs.SetInt(KEYSave,1);
            })
            .DisposeWith(gameObject);
        }
        else
        {
            Destroy(TutPrefab);
        }
	}
}

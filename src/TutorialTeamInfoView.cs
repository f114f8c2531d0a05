/*
 * A click-by-click tutorial moves through the team-info, red-character, damage and train buttons.
 * Each step lowers the previous button's panel depth and finds the next button by tag. It then
 * moves `Arrow` near that button, raises its panel to depth 3000 and attaches the next step's
 * click handler before removing its own. The button fields are filled only when their step is
 * reached, so each handler relies on the one before it. The last step destroys the tutorial
 * object.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;



#pragma warning disable 105
using System.Collections.Generic;
#pragma warning restore 105

    public class TutorialTeamInfoView : TutorialTeamInfoViewViewBase
    {
        public GameObject Arrow;
        private GameObject buttonTeaminfo;
        private GameObject buttonCharacterRed;
        private GameObject buttonDamage;
        private GameObject buttonTrain;

        private GameObject characterCamera;
        private IDisposable arrowTimer;

        public TutorialTeamInfoView()
        {
        }

        public override void Start()
        {
            base.Start();

            characterCamera = GameObject.FindGameObjectWithTag("CharacterCamera");
            buttonTeaminfo = GameObject.FindGameObjectWithTag("ButtonTeamInfo");

            // The character camera stays hidden until the red-character step turns it back on.
            characterCamera.SetActive(false);

            arrowTimer = Observable
                .Timer(TimeSpan.FromMilliseconds(2000))
                .Subscribe(_ =>
                {
                    // Two seconds after start, the team-info panel is raised to 3000 and the arrow
                    // is placed 300 units above the button.
                    buttonTeaminfo.GetComponent<UIPanel>().depth = 3000;

                    Arrow.transform.localPosition = new Vector3(
                        buttonTeaminfo.transform.localPosition.x,
                        buttonTeaminfo.transform.localPosition.y + 300,
                        buttonTeaminfo.transform.localPosition.z
                        );
                    

                })
                .DisposeWith(this.gameObject);

          

            // Registered immediately, so the button can be clicked before the arrow moves; the click
            // cancels that move.
            EventDelegate.Add(buttonTeaminfo.GetComponent<UIButton>().onClick, new EventDelegate.Callback(ButtonTeamInfoOnClick));
        

            // Sending `OnClick` to every close-tagged button shuts any open panels;
            // `DontRequireReceiver` means objects without a handler are skipped without error.
            foreach( GameObject close in GameObject.FindGameObjectsWithTag("ButtonClose"))
            {
                close.GetComponent<UIButton>().SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
            }
        }


        void ButtonTeamInfoOnClick()
        {
            // This cancels the pending 2-second arrow move if the click came first; the arrow must
            // not jump back to the team-info button later.
            arrowTimer.Dispose();
            Arrow.SetActive(false);

             // The arrow stays hidden for 500 ms, while the 300 ms timer below moves it. It
             // therefore reappears already above the red-character button.
             Observable.Timer(TimeSpan.FromMilliseconds(500))
                .Subscribe(_ =>
                {
                    Arrow.SetActive(true);
                });
                

            // Depth 1 drops the team-info button back under the highlighted one.
            buttonTeaminfo.GetComponent<UIPanel>().depth = 1;
            // This lookup must come before the timer fires and before the handler below is added,
            // since both use this field.
            buttonCharacterRed = GameObject.FindGameObjectWithTag("ButtonCharacterRed");

            Observable
                .Timer(TimeSpan.FromMilliseconds(300))
                .Subscribe(_ =>
                {


                    Arrow.transform.localPosition = new Vector3(
                        buttonCharacterRed.transform.localPosition.x,
                        buttonCharacterRed.transform.localPosition.y + 300,
                        buttonCharacterRed.transform.localPosition.z
                        );


                })
                .DisposeWith(this.gameObject); 

            buttonCharacterRed.GetComponent<UIPanel>().depth = 3000;


            EventDelegate.Add(buttonCharacterRed.GetComponent<UIButton>().onClick, new EventDelegate.Callback(ButtonCharacterRedOnClick));

            buttonTeaminfo.GetComponent<UIButton>().onClick.Remove(new EventDelegate(new EventDelegate.Callback(ButtonTeamInfoOnClick))); 
           

        }

        void ButtonCharacterRedOnClick()
        {
            buttonCharacterRed.GetComponent<UIPanel>().depth = 10;
            buttonDamage = GameObject.FindGameObjectWithTag("ButtonDamage");

            characterCamera.SetActive(true);
            

            // The damage button's world position, plus offsets, is written into the arrow's local
            // position. A button at (x, y) gives the arrow (x + 80, y − 40).
            Arrow.transform.localPosition= new Vector3(
               buttonDamage.transform.position.x +80,
               buttonDamage.transform.position.y -40,
               buttonDamage.transform.position.z
               );

            buttonDamage.GetComponent<UIPanel>().depth = 3000;

            EventDelegate.Add(buttonDamage.GetComponent<UIButton>().onClick, new EventDelegate.Callback(ButtonDamageOnClick));
            buttonCharacterRed.GetComponent<UIButton>().onClick.Remove(new EventDelegate(new EventDelegate.Callback(ButtonCharacterRedOnClick)));
        }

        void ButtonDamageOnClick()
        {
            buttonDamage.GetComponent<UIPanel>().depth = 10;

            buttonTrain = GameObject.FindGameObjectWithTag("ButtonTrain");

            // The arrow sits 400 right of and 500 above the train button's local position.
            Arrow.transform.localPosition= new Vector3(
               buttonTrain.transform.localPosition.x + 400,
               buttonTrain.transform.localPosition.y + 500,
               buttonTrain.transform.localPosition.z
               );

            buttonTrain.GetComponent<UIPanel>().depth = 3000;

            EventDelegate.Add(buttonTrain.GetComponent<UIButton>().onClick, new EventDelegate.Callback(DestroyThisGameObject));
            buttonDamage.GetComponent<UIButton>().onClick.Remove(new EventDelegate(new EventDelegate.Callback(ButtonDamageOnClick)));
        }


        
        /// <summary>
        /// This is the last step: it restores the train button's depth, unhooks this handler and
        /// removes the whole tutorial object.
        /// </summary>
        void DestroyThisGameObject()
        {
            buttonTrain.GetComponent<UIPanel>().depth = 10;
            buttonTrain.GetComponent<UIButton>().onClick.Remove(new EventDelegate(new EventDelegate.Callback(DestroyThisGameObject)));
            GameObject.Destroy(this.gameObject);
        }
    }

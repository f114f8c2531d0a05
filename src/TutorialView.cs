/*
 * A tutorial for the opening menu that points at the play button, then at the first level.
 * Clicking play hides the arrow and starts a 2.5-second timer. When it fires, the timer finds the
 * level-1 button, shows the arrow above it, raises its panel and hooks the level click. That click
 * hides the arrow, locks the level popup's close button and lifts the popup above the 3000 depth
 * used for highlighted buttons.
 */
using System;
using UniRx;
using UnityEngine;

#pragma warning disable 105
#pragma warning restore 105

    public class TutorialView : TutorialViewViewBase
    {
        public GameObject SpriteArrow;
        private IDisposable arrowTimer;
        public TutorialView()
        {
        }

        public override void Start()
        {
           
            base.Start();

            // This is a local reference, held by the timer callback below.
            GameObject buttonPlay = GameObject.FindGameObjectWithTag("ButtonPlay");

            // Arrow moves after 4 seconds unless play is clicked first; the play button is raised
            // and hooked right away.
            arrowTimer = Observable
                .Timer(TimeSpan.FromMilliseconds(4000))
                .Subscribe(_ => 
                {
                    SpriteArrow.transform.localPosition = new Vector3(
                            buttonPlay.transform.localPosition.x,
                            buttonPlay.transform.localPosition.y + 300,
                            buttonPlay.transform.localPosition.z
                   );
                }).DisposeWith(this.gameObject);

            buttonPlay.GetComponent<UIPanel>().depth = 3000;

            EventDelegate.Add(buttonPlay.GetComponent<UIButton>().onClick, new EventDelegate.Callback(PlayOnclick));     
        }


        void PlayOnclick()
        {
            // This cancels the 4-second arrow move if play is clicked before it fires.
            arrowTimer.Dispose();
            SpriteArrow.SetActive(false);

            Observable
                .Timer(TimeSpan.FromSeconds(2.5))
                .Subscribe(_ =>
                {
				SpriteArrow.SetActive(true);
                // The level button is looked up inside the callback, so it only has to exist once
                // the 2.5 seconds have passed.
                GameObject buttonLevel_1 = GameObject.FindGameObjectWithTag("ButtonLevel_1");

                SpriteArrow.transform.localPosition = new Vector3(
                        buttonLevel_1.transform.localPosition.x,
                        buttonLevel_1.transform.localPosition.y + 300,
                        buttonLevel_1.transform.localPosition.z
               );
                buttonLevel_1.GetComponent<UIPanel>().depth = 3000;
            EventDelegate.Add(buttonLevel_1.GetComponent<UIButton>().onClick, new EventDelegate.Callback(SelectLevelOnclick));
                });
        }

        void SelectLevelOnclick()
        {
            SpriteArrow.SetActive(false);
            GameObject popupSelectLevel = GameObject.FindGameObjectWithTag("PopupSelectLevel");
            BoxCollider2D buttonClose = GameObject.FindGameObjectWithTag("ButtonCloseSelectLevel").GetComponent<BoxCollider2D>();

            // Disabling the close button's collider stops it receiving clicks, so the popup cannot
            // be dismissed here.
            buttonClose.enabled = false;

            // At 4000, the popup draws above every button raised to 3000.
            popupSelectLevel.GetComponent<UIPanel>().depth = 4000;

        }
    }

/*
 * A three-step tutorial for upgrades. The arrow is hidden at start, and 3 seconds later it appears
 * above the upgrade button while that button's panel is raised to depth 3000. Each click lowers
 * the current button, finds the next by tag (upgrade, then bomb-AOE, then accept-upgrade) and
 * moves the arrow 200 units above it. It then raises the new button's panel, hooks the next
 * handler and removes its own. The final click destroys the tutorial object.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;



#pragma warning disable 105
using System.Collections.Generic;
#pragma warning restore 105

    public class TutorialUpgradeView : TutorialUpgradeViewViewBase
    {
        public GameObject Arrow;
        private GameObject buttonUpgrade;
        private GameObject buttonBombAOE;
        private GameObject buttonAcceptUpgrade;
        private IDisposable arrowTimer;

        public TutorialUpgradeView()
        {
        }

        public override void Start()
        {
            base.Start();
            // The arrow is hidden until the 3-second timer or the first click shows it.
            Arrow.SetActive(false);

            buttonUpgrade = GameObject.FindGameObjectWithTag("ButtonUpgrade");

          arrowTimer = Observable
               .Timer(TimeSpan.FromMilliseconds(3000))
               .Subscribe(_ =>
               {				
				   Arrow.SetActive(true);
                   Arrow.transform.localPosition = new Vector3(
                       buttonUpgrade.transform.localPosition.x,
                       buttonUpgrade.transform.localPosition.y + 200,
                       buttonUpgrade.transform.localPosition.z
                       );                  
               
			     buttonUpgrade.GetComponent<UIPanel>().depth = 3000;

               })
               .DisposeWith(this.gameObject);


            // Clickable at once, even before the delayed highlight; clicking early cancels it and
            // still advances the steps.
            EventDelegate.Add(buttonUpgrade.GetComponent<UIButton>().onClick, new EventDelegate.Callback(ButtonUpgradeOnClick));
       
        }

        void ButtonUpgradeOnClick()
        {
            arrowTimer.Dispose();
            // The arrow is shown here because an early click cancels the timer that would have
            // shown it.
            Arrow.SetActive(true);
            // The upgrade button goes back to depth 1, while the later steps restore their buttons
            // to 10.
            buttonUpgrade.GetComponent<UIPanel>().depth = 1;
            buttonBombAOE = GameObject.FindGameObjectWithTag("ButtonBombAOE");

            // This step shifts the arrow 20 units left as well as 200 up from the bomb-AOE button.
            Arrow.transform.localPosition = new Vector3(
                       buttonBombAOE.transform.localPosition.x -20,
                       buttonBombAOE.transform.localPosition.y + 200,
                       buttonBombAOE.transform.localPosition.z
                       );  
            buttonBombAOE.GetComponent<UIPanel>().depth = 3000;

            EventDelegate.Add(buttonBombAOE.GetComponent<UIButton>().onClick, new EventDelegate.Callback(ButtonBombAOEOnClick));

            buttonUpgrade.GetComponent<UIButton>().onClick.Remove(new EventDelegate(new EventDelegate.Callback(ButtonUpgradeOnClick))); 
        }

        void ButtonBombAOEOnClick()
        {
            buttonBombAOE.GetComponent<UIPanel>().depth = 10;

            // `buttonAcceptUpgrade` is set only here, so `DestroyThisGameObject` can run only
            // after this step.
            buttonAcceptUpgrade = GameObject.FindGameObjectWithTag("ButtonAcceptUprade");

            Arrow.transform.localPosition = new Vector3(
                       buttonAcceptUpgrade.transform.localPosition.x ,
                       buttonAcceptUpgrade.transform.localPosition.y + 200,
                       buttonAcceptUpgrade.transform.localPosition.z
                       );  
            buttonAcceptUpgrade.GetComponent<UIPanel>().depth = 3000;

            EventDelegate.Add(buttonAcceptUpgrade.GetComponent<UIButton>().onClick, new EventDelegate.Callback(DestroyThisGameObject));

            buttonBombAOE.GetComponent<UIButton>().onClick.Remove(new EventDelegate(new EventDelegate.Callback(ButtonBombAOEOnClick)));      
        }

        /// <summary>
        /// This is the final step: it lowers the accept button, unhooks this handler and destroys
        /// the tutorial object.
        /// </summary>
        void DestroyThisGameObject()
        {
            buttonAcceptUpgrade.GetComponent<UIPanel>().depth = 10;
            buttonAcceptUpgrade.GetComponent<UIButton>().onClick.Remove(new EventDelegate(new EventDelegate.Callback(DestroyThisGameObject)));
            GameObject.Destroy(this.gameObject);
        }
    }

/*
 * A popup that shows and hides by playing its DOTween tweens forward or backward. It copies the
 * check-all toggle onto every list row and sends an app request to the ids of the checked rows.
 */
using UnityEngine;
using DG.Tweening;

public class InvitableFriendsPopup : MonoBehaviour {

	public Vector3 TopOutPosition;

	public Vector3 DisplayPosition;

	public UIToggle CheckAllToggle;

	public InvitableFriendsListView ListView;
	
	public void OnCheckAllChanged ()
	{
		ListView.CheckAll(CheckAllToggle.value);
	}
	
	public void Show ()
	{
		DOTween.PlayForward(gameObject);
	}
	
	public void Dismiss ()
	{
		DOTween.PlayBackwards(gameObject);
	}

	public void OnClickedSend ()
	{
		FBManager.Instance.SendInvitableFriend (ListView.SelectedIdFriends.ToArray ());
	}
}

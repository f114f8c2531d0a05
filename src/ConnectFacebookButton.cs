/*
 * Drives a Connect/Disconnect button for Facebook login. Awake disables the component, subscribes
 * to the manager's events and starts initialization. Once init completes, the component is enabled
 * and the label shows the login state. A successful login requests the profile and up to 20
 * invitable friends. A friend list that arrives without error is saved with ES2 under a fixed key.
 */
using UnityEngine;

public class ConnectFacebookButton : MonoBehaviour {

	public UILabel Label;

	void Awake () {
		enabled = false;
			
		FBManager.Instance.OnInitCompletedEvent += onInitComplete;
		FBManager.Instance.OnLoginCallBackEvent += loginCallback;
		FBManager.Instance.OnLoadProfileEvent += onGetProfile;
		FBManager.Instance.OnLoadInvitableFriendsEvent += onLoadInvitableFriendsEvent;
		FBManager.Instance.Initialize();
	}
	
	void OnDestroy () {
		FBManager.Instance.OnInitCompletedEvent -= onInitComplete;
		FBManager.Instance.OnLoginCallBackEvent -= loginCallback;
		FBManager.Instance.OnLoadProfileEvent -= onGetProfile;
		FBManager.Instance.OnLoadInvitableFriendsEvent -= onLoadInvitableFriendsEvent;
	}
	
	private void onInitComplete ()
	{
		enabled = true;
		updateTextButton();
	}
	
	private void updateTextButton ()
	{
		if (FBManager.Instance.IsLoggedIn())
		{
			Label.text = "Disconnect";
		}
		else
		{
			Label.text = "Connect";
		}
	}
	
	public void OnClickedButton ()
	{
		if (FBManager.Instance.IsLoggedIn())
		{
			// Logout raises no event here, so the label is switched directly rather than through
			// updateTextButton.
			Label.text = "Connect";
			FBManager.Instance.Logout();
		}
		else
		{
			FBManager.Instance.Login();
		}
	}
	
	private void loginCallback (bool success)
	{
		if (success)
		{
			FBManager.Instance.LoadProfile();
			FBManager.Instance.LoadInvitableFriends(20);
			
		}
		// Runs on failure too, so the label stays "Connect" when the SDK is not logged in after
		// the attempt.
		updateTextButton();
	}
	
	private void onGetProfile (string error, FBManager.Profile profile)
	{
		
	}
	
	private void onLoadInvitableFriendsEvent (string error, System.Collections.Generic.List<Friend> friends)
	{
		if (error == null)
		{
			ES2.Save<Friend>(friends.ToArray(), "InvitableFriends");
		}
	}
}

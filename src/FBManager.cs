/*
 * Wraps the Facebook SDK in a singleton that is created on first access. It covers init, login,
 * logout, profile and invitable-friend queries, and app requests. Callers subscribe to its events,
 * then call Initialize, Login, LoadProfile or LoadInvitableFriends, and each SDK callback raises
 * the matching event. Events are invoked directly, so each needs a subscriber by the time its
 * callback arrives. Profile and friend lists reach handlers with a null error on success, or the
 * error text and null data on failure.
 */
using UnityEngine;
using System.Collections.Generic;

using Facebook;
using Facebook.MiniJSON;

public class FBManager
{
	private static FBManager instance;

	public delegate void OnInitCompleted ();

	public event OnInitCompleted OnInitCompletedEvent;

	public delegate void OnLoginCallBack (bool success);

	public event OnLoginCallBack OnLoginCallBackEvent;

	public delegate void OnLoadProfile (string error, Profile profile);

	public event OnLoadProfile OnLoadProfileEvent;

	public delegate void OnLoadInvitableFriends (string error, List<Friend> friends);

	public event OnLoadInvitableFriends OnLoadInvitableFriendsEvent;

	private FBManager()
	{
	}

	public static FBManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new FBManager();
			}
			return instance;
		}
	}
	
	public void Initialize ()
	{
		FB.Init(onInitComplete, onHideUnity);
	}
	
	private void onHideUnity (bool isUnityShown)
	{
	}

	/// <summary>
	/// Reused across loads: it is cleared on each successful load, so a list handed to handlers
	/// changes on the next load.
	/// </summary>
	private readonly List<Friend> _Friends = new List<Friend>();

	/// <summary>
	/// Blocks overlapping logins. While it is set, Login does nothing and IsLoggedIn reports false,
	/// until LoginCallback clears it.
	/// </summary>
	private bool _isSigningIn;
	
	private void onInitComplete ()
	{
		OnInitCompletedEvent();
	}
	
	public void Login ()
	{
		if (!_isSigningIn)
		{
			_isSigningIn = true;
			// Requests the email and publish_actions permissions in one login call.
			FB.Login("email,publish_actions", LoginCallback);
		}
	}

	public void Logout ()
	{
		FB.Logout();
	}
	
	private void LoginCallback (FBResult result)
	{
		_isSigningIn = false;
		// Handlers receive FB.IsLoggedIn rather than any detail from the result, so any attempt
		// that leaves the SDK logged out reports false.
		this.OnLoginCallBackEvent(FB.IsLoggedIn);
	}
	
	public bool IsLoggedIn ()
	{
		return !_isSigningIn && FB.IsLoggedIn;
	}

	private Profile _Profile;

	public Profile MyProfile
	{
		get { return _Profile; }
	}

	public class Profile
	{
		public string Id;
		public string Name;
		public string Email;
		public string Gender;
		public string PictureUrl;
	}

	public void LoadProfile ()
	{
		FB.API("me?fields=id,name,email,gender,picture", HttpMethod.GET, loadProfileCallBack);
	}
	
	private void loadProfileCallBack (FBResult result)
	{
		if (result.Error == null)
		{
			// The id, name, email and gender keys are read by indexer, so a missing key throws
			// KeyNotFoundException. The picture is optional, and its url is taken from
			// picture.data.url only when every level is present.
			Dictionary<string, object> dic = Json.Deserialize(result.Text) as Dictionary<string, object>;
			_Profile = new Profile();
			_Profile.Id = dic["id"] as string;
			_Profile.Name = dic["name"] as string;
			_Profile.Email = dic["email"] as string;
			_Profile.Gender = dic["gender"] as string;
			if (dic.ContainsKey("picture"))
			{
				var dicPicture = dic["picture"] as Dictionary<string, object>;
				if (dicPicture.ContainsKey("data"))
				{
					var dicData = dicPicture["data"] as Dictionary<string, object>;
					if (dicData.ContainsKey("url"))
					{
						_Profile.PictureUrl = dicData["url"] as string;
					}
				}
			}
			
			this.OnLoadProfileEvent(null, _Profile);
		}
		else
		{
			this.OnLoadProfileEvent(result.Error, null);
		}
	}

	public void LoadInvitableFriends (int limit)
	{
		// limit goes straight into the query, so 20 gives me/invitable_friends?pretty=0&limit=20.
		FB.API("me/invitable_friends?pretty=0&limit=" + limit, HttpMethod.GET, loadInvitableFriendsCallBack);
	}

	private void loadInvitableFriendsCallBack (FBResult result)
	{
		if (result.Error == null)
		{
			_Friends.Clear();
			Dictionary<string, object> dic = Json.Deserialize(result.Text) as Dictionary<string, object>;
			// Each entry of the data array must hold id and name keys. picture.data.url is read
			// only when every level exists, otherwise PictureUrl stays null.
			List<object> data = dic["data"] as List<object>;
			
			foreach (var item in data)
			{
				var friendData = item as Dictionary<string, object>;
				var friend = new Friend();
				friend.Id = friendData["id"] as string;
				friend.Name = friendData["name"] as string;
				if (friendData.ContainsKey("picture"))
				{
					var dicPicture = friendData["picture"] as Dictionary<string, object>;
					if (dicPicture.ContainsKey("data"))
					{
						var dicData = dicPicture["data"] as Dictionary<string, object>;
						if (dicData.ContainsKey("url"))
						{
							friend.PictureUrl = dicData["url"] as string;
						}
					}
				}
				
				_Friends.Add(friend);
			}
			
			
			this.OnLoadInvitableFriendsEvent(null, _Friends);
		}
		else
		{
			this.OnLoadInvitableFriendsEvent(result.Error, null);
		}
	}
	
	public void SendInvitableFriend (string[] idFriends)
	{
		// Sends an app request to the given ids, using fixed message, data and title strings.
		FB.AppRequest("Hello", OGActionType.Send, "invite demo", idFriends, "data", "title", null);
	}
}

/// <summary>
/// Plain record filled from one invitable-friends entry.
/// </summary>
public class Friend
{
	public string Id;

	public string Name;

	public string PictureUrl;
}

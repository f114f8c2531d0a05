/*
 * Creates a FriendView row under Container for each invitable friend the manager loads, and every
 * row starts checked. Rows are instantiated from ItemPrefab, and the grid is enabled once they are
 * added. SelectedIdFriends and CheckAll act on the rows from the latest SetData. Before the first
 * SetData they return an empty list or do nothing.
 */
using UnityEngine;
using System.Collections.Generic;

public class InvitableFriendsListView : MonoBehaviour {

	public UIGrid MyGrid;

	public GameObject ItemPrefab;

	public GameObject Container;

	public List<string> SelectedIdFriends
	{
		get
		{
			var selectedIds = new List<string>();
			if (_FriendViews == null) return selectedIds;
			foreach (var item in _FriendViews)
			{
				if (item.IsChecked)
				{
					selectedIds.Add(item.Id);
				}
			}
			return selectedIds;
		}
	}

	private List<FriendView> _FriendViews;

	void Start () {
		// Load events that fire before Start are not received by this list.
		FBManager.Instance.OnLoadInvitableFriendsEvent += onLoadInvitableFriends;
	}

	void OnDestroy () {
		FBManager.Instance.OnLoadInvitableFriendsEvent -= onLoadInvitableFriends;
	}

	private void onLoadInvitableFriends (string error, List<Friend> friends)
	{
		// On error the existing rows are left as they are.
		if (error == null)
		{
			SetData(friends);
		}
	}

	public void CheckAll (bool check)
	{
		if (_FriendViews != null)
		{
			foreach (var item in _FriendViews)
			{
				item.IsChecked = check;
			}
		}
	}

	public void SetData (List<Friend> friends)
	{
		// Each call replaces the earlier items under Container.
		if (_FriendViews != null) foreach (var old in _FriendViews) Destroy (old.gameObject);
		_FriendViews = new List<FriendView>();
		foreach (var item in friends)
		{
			var go = NGUITools.AddChild(Container, ItemPrefab);
			var friendView = go.GetComponent<FriendView>();
			friendView.SetFriend(item);
			// New rows start checked, so by default every loaded friend is selected.
			friendView.IsChecked = true;
			_FriendViews.Add(friendView);
		}
		MyGrid.enabled = true;
	}
}

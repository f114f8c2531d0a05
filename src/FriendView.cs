/*
 * Shows one Friend in a list row: SetFriend stores it and writes its name to the label, and
 * IsChecked reads and writes the row's toggle.
 */
using UnityEngine;

public class FriendView : MonoBehaviour {

	private Friend _Friend;

	public UIToggle CheckBox;

	public UILabel NameLabel;

	public UISprite AvatarSprite;

	public bool IsChecked
	{
		get { return CheckBox.value; }
		set { CheckBox.value = value; }
	}

	public string Id {
		// Valid only after SetFriend has run.
		get { return _Friend.Id; }
	}

    public void SetFriend(Friend friend)
    {
        _Friend = friend;
        UpdateUI(friend);
    }

    private void UpdateUI(Friend friend)
    {
        NameLabel.text = friend.Name;
    }
}

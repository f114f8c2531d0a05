/*
 * Fills a detail panel with one creature's icon, localized name and description, and fixed health,
 * LabelAmmor and speed strings, with one public method per entry. Each method overwrites the same
 * six widgets, so whichever ran last decides what the panel shows, and nothing is kept between
 * calls. Start shows the first entry, and ChooseCloseBtn restores that same entry. Name and
 * description come from I2 localization keys carrying the entry number, while the stats are
 * hard-coded strings.
 */
using UnityEngine;

public class ZombieDetailChoose : MonoBehaviour {

	/// <summary>
	/// Icon widget; each method assigns it a sprite by name, so renamed art must also be renamed in
	/// these methods.
	/// </summary>
	public UISprite ZombieSprite;

	/// <summary>
	/// Receives the localized name; every Choose method writes all six widgets, so each must be
	/// assigned in the inspector or the first write raises an exception.
	/// </summary>
	public UILabel LabelNameShowing;

	public UILabel LabelHealth;

	/// <summary>
	/// Shows the third stat string, which is 1000 in ChooseZombie and ChooseCloseBtn and 1500 in
	/// every other method.
	/// </summary>
	public UILabel LabelAmmor;

	public UILabel LabelSpeed;

	public UILabel LabelDescriptionDetailShowing;

	// Use this for initialization
	void Start () {
		// Runs once before the first frame, so the panel starts on entry 1 rather than whatever
		// the widgets held in the scene.
		ChooseZombie ();
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Entry 1; the stats are literal text, so they appear exactly as written and no number
	/// formatting or parsing happens.
	/// </summary>
	public void ChooseZombie() {		
		ZombieSprite.spriteName = "zombile_icon_9";
		// Get looks the key up in the current language; the number in each key matches the
		// method's entry number.
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_1");
		LabelHealth.text = "260";
		LabelAmmor.text = "1000";
		LabelSpeed.text = "58";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_1");
	}

	public void ChooseZombie2() {		
		ZombieSprite.spriteName = "zombile_blonde";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_2");
		LabelHealth.text = "250";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "82";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_2");
	}

	/// <summary>
	/// Entries 3 and 4 share speed 95, the highest of the numbered entries.
	/// </summary>
	public void ChooseZombie3() {		 
		ZombieSprite.spriteName = "zombile_icon_13";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_3");
		LabelHealth.text = "250";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "95";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_3");
 	}

	public void ChooseZombie4() {  
		ZombieSprite.spriteName = "zombile_icon_3";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_4");
		LabelHealth.text = "400";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "95";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_4");
	}

 
	public void ChooseZombie5() { 
		ZombieSprite.spriteName = "zombile_icon_bocon";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_5");
		LabelHealth.text = "330";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "51";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_5");
 	}

	public void ChooseZombie6() { 
		ZombieSprite.spriteName = "zombile_icon_4";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_6");
		LabelHealth.text = "350";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "75";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_6");
 	}

	public void ChooseZombie7() {  
		ZombieSprite.spriteName = "zombile_icon_10";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_7");
		LabelHealth.text = "600";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "57";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_7");
	}

	public void ChooseZombie8() { 
		ZombieSprite.spriteName = "zombile_icon_5";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_8");
		LabelHealth.text = "280";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "65";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_8");
	}

	public void ChooseZombie9() { 
		ZombieSprite.spriteName = "zombile_icon_11";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_9");
		LabelHealth.text = "550";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "53";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_9");
	}

	public void ChooseZombie10() { 
		ZombieSprite.spriteName = "zombile_icon_6";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_10");
		LabelHealth.text = "250";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "61";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_10");
	}

	/// <summary>
	/// Health 1000 is the highest of the numbered entries.
	/// </summary>
	public void ChooseZombie11() { 
		ZombieSprite.spriteName = "zombile_icon_12";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_11");
		LabelHealth.text = "1000";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "77";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_11");
	}

	public void ChooseZombie12() { 
		ZombieSprite.spriteName = "zombile_icon_7";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_12");
		LabelHealth.text = "210";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "54";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_12");
	}

	public void ChooseZombie13() {
		ZombieSprite.spriteName = "zombile_hoi";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_13");
		LabelHealth.text = "300";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "56";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_13");
	}

	public void ChooseZombie14() {
		ZombieSprite.spriteName = "zombile_icon_8";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_14");
		LabelHealth.text = "370";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "51";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_14");
	}

	public void ChooseZombie15() {
		ZombieSprite.spriteName = "zombile_icon_bacsi";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_15");
		LabelHealth.text = "300";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "53";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_15");
	}

	/// <summary>
	/// Uses the same icon as ChooseZombie12, so only the text and stats tell these two entries
	/// apart.
	/// </summary>
	public void ChooseZombie16() {
		ZombieSprite.spriteName = "zombile_icon_7";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_16");
		LabelHealth.text = "150";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "43";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_16");
	}

	/// <summary>
	/// The name key uses a book_boss prefix while the description key uses
	/// book_zombie_description_boss, so both must exist under those exact names.
	/// </summary>
	public void ChooseBoss() { 
		ZombieSprite.spriteName = "zombile_icon_boss";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_boss_name");
		// Health and speed are shown as question-mark strings rather than numbers; only the third
		// stat gets a value.
		LabelHealth.text = "?????";
		LabelAmmor.text = "1500";
		LabelSpeed.text = "??";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_boss");
	}

	/// <summary>
	/// Writes exactly what ChooseZombie writes, so closing resets the panel to entry 1 for the next
	/// time it is shown; any change to entry 1 must be made in both methods.
	/// </summary>
	public void ChooseCloseBtn() { 
		ZombieSprite.spriteName = "zombile_icon_9";
		LabelNameShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_name_1");
		LabelHealth.text = "260";
		LabelAmmor.text = "1000";
		LabelSpeed.text = "58";
		LabelDescriptionDetailShowing.text = I2.Loc.ScriptLocalization.Get ("book_zombie_description_1");
	}

}

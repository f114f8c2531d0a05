using UnityEngine;
using Xunit;

/// <summary>
/// The framework checks through the game's classes as MenuSceneManager.Setup joins them in the host's menu scene.
/// The first, a view model's command reaching its controller with its argument, is MenuTests' training test: the team
/// screen's cmdTrain(price) takes exactly that price from ZombieSaveGame.
/// </summary>
public class FrameworkTests : GameTest
{
	static TeamInfoView OpenTeamInfo()
	{
		Load(Scenes.Menu);
		return Object.FindObjectOfType<TeamInfoView>();
	}

	[Fact]
	public void ABoundHandlerHearsThePropertyAndItsValueOnBind()
	{
		var team = OpenTeamInfo();
		// Replay on bind: the team state's start state has already run its handler, with no tap.
		Assert.Equal("mini_stun_chance", team.SpecialName.text);

		team.TeamInfo.RedDamage = 3f;
		Assert.Equal(team.PriceRedDamage[3].ToString(), team.LabelPrice.text);
	}

	[Fact]
	public void TheTeamStateMachineMovesOnItsIntentionAndStaysOnOneWithoutTransition()
	{
		PlayerPrefs.SetInt("Level", 2);
		var team = OpenTeamInfo();
		var red = team.TeamInfo.TeamInfoState;
		Assert.IsType<RedCharacter>(red);

		team.ExecutecmdRed();
		Assert.Same(red, team.TeamInfo.TeamInfoState);
		team.ExecutecmdPurple();
		Assert.Equal(CharacterIntention.Purple, team.TeamInfo.CharacterIntention);
		Assert.IsType<PurpleCharacter>(team.TeamInfo.TeamInfoState);
	}
}

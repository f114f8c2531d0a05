/*
 * Sets money and diamonds on the save singleton, restarts the game, and checks that both values
 * are read back afterwards.
 */
using UnityEngine;
using Xunit;

public class SaveGameTests : GameTest
{
	[Fact]
	public void MoneyAndDiamondsSetInOneRunAreReadBackByTheNext()
	{
		ZombieSaveGame.Instance.Money = 1234;
		ZombieSaveGame.Instance.Diamonds = 7;

		Restart();

		Assert.Equal(1234, ZombieSaveGame.Instance.Money);
		Assert.Equal(7, ZombieSaveGame.Instance.Diamonds);
		Assert.Equal("", PlayerPrefs.GetString("SaveTime"));
	}
}

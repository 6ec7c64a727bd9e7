/*
 * Plays two unlock attempts in a row: runner 1 priced 500 against a bank of 600, then runner 2
 * priced 1000 against what is left, checking the bank, the saved lock flag and the padlock icon
 * after each.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
	// The chosen runner's padlock opens the unlock popup, which buys it from the bank.
	[Fact]
	public void UnlockingARunnerTakesItsPriceOnlyWhenTheBankCoversIt()
	{
		Play.Menu();
		Play.Type("click right");
		P31Prefs.setInt("bank", 600);
		Play.Type("click padlock");
		Assert.Equal("500", Play.Label("price"));
		Play.Type("click unlockYes");
		// 600 less the 500 price leaves 100.
		Assert.Equal(100, P31Prefs.getInt("bank"));
		Assert.Equal(1, P31Prefs.getInt("charLock1"));
		Play.Type("wait 0.2");
		Assert.False(Play.Active("padlockIcon"));

		Play.Type("click right");
		Assert.True(Play.Active("padlockIcon"));
		Play.Type("click padlock");
		Assert.Equal("1000", Play.Label("price"));
		// Cleared so the error sound checked below can only come from this refused purchase.
		Engine.log.Clear();
		Play.Type("click unlockYes");
		Assert.Equal(100, P31Prefs.getInt("bank"));
		Assert.Equal(0, P31Prefs.getInt("charLock2"));
		Assert.True(Play.Logged("sound: errorAudio"));
	}
}

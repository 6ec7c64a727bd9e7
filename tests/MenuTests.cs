using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	// The menu in Portuguese, the starting lives granted once, Escape and the exit popup.
	[Fact]
	public void MenuSpeaksTheLanguageGrantsLivesOnceAndExitsFromItsPopup()
	{
		Play.Menu("pt_BR");
		Assert.Equal("JOGAR", Play.Label("startLabel"));
		Assert.Equal("LOJA", Play.Label("storeTitle"));
		Assert.Equal(3, P31Prefs.getInt("life"));
		Application.LoadLevel("menu");
		Play.Type("wait 0.1");
		Assert.Equal(3, P31Prefs.getInt("life"));

		// The offers are open, so the first Escape only closes them.
		Play.Type("key escape");
		Assert.False(Play.Active("ExitPopup"));
		Assert.False(Play.Active("LikeWindow"));
		Play.Type("wait 0.2");
		Play.Type("key escape");
		Assert.True(Play.Active("ExitPopup"));
		Play.Type("click exitYes");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void RateWindowShowsOnceTheTutorialIsDone()
	{
		Play.Menu();
		Assert.False(Play.Active("RateWindow"));
		P31Prefs.setInt("tutorial", 2);
		Application.LoadLevel("menu");
		Play.Type("wait 0.1");
		Assert.True(Play.Active("RateWindow"));
		Assert.Equal("RATE OUR GAME AND\nGET 200 FREE COINS", Play.Label("rateLabel"));
	}

	// Left from the first runner wraps to the last and saves it; a locked runner blocks START.
	[Fact]
	public void PickerWrapsAndALockedRunnerCannotStart()
	{
		Play.Menu();
		Play.Type("click left");
		Assert.Equal(10, P31Prefs.getInt("choosenChar"));
		Assert.True(Play.Active("runner10"));
		Assert.True(Play.Active("padlockIcon"));
		Play.Type("click right");
		Assert.Equal(0, P31Prefs.getInt("choosenChar"));
		Play.Type("click left");
		Engine.log.Clear();
		Play.Type("click StartButton");
		Assert.Equal("menu", Engine.scene);
		Assert.True(Play.Logged("sound: errorAudio"));
	}

	// Three lives for 500 coins, and nothing taken when the bank is short.
	[Fact]
	public void LivesCostFiveHundredCoins()
	{
		Play.Menu();
		P31Prefs.setInt("bank", 700);
		Play.Type("click getItButton");
		Play.Type("click getItYes");
		Assert.Equal(200, P31Prefs.getInt("bank"));
		Assert.Equal(6, P31Prefs.getInt("life"));
		Assert.False(Play.Active("GetItPopup"));

		Play.Type("click getItButton");
		Play.Type("click getItYes");
		Assert.Equal(200, P31Prefs.getInt("bank"));
		Assert.Equal(6, P31Prefs.getInt("life"));
		Assert.True(Play.Logged("sound: errorAudio"));
	}

	// START shows the loading screen with a tip, then gameplay after three seconds.
	[Fact]
	public void StartGoesThroughTheLoadingScreen()
	{
		Play.Menu();
		P31Prefs.setInt("tutorial", 2);
		Play.Type("click StartButton");
		Assert.Equal("loading", Engine.scene);
		Assert.Contains(Play.Label("label1"), new[] { "REMEMBER:", "OUR NEW GAME:" });
		Play.Type("wait 2.8");
		Assert.Equal("loading", Engine.scene);
		Play.Type("wait 0.3");
		Assert.Equal("gameplay", Engine.scene);

		// The kept AudioManager and AdHandler are made once, in the intro, not on each menu visit.
		Play.Type("click exit");
		Assert.Equal(new[] { "menu", "AudioManager", "AdHandler", "Chartboost: init" }, new[] { Engine.scene }.Concat(Engine.Live().Select(go => go.name).Where(name => name == "AudioManager" || name == "AdHandler")).Concat(Engine.log.Where(line => line == "Chartboost: init")));
	}

	// The cheat keys, three fingers and the cheat button.
	[Fact]
	public void CheatsAddCoinsAndLives()
	{
		Play.Menu();
		Play.Type("key m");
		Assert.Equal(1000, P31Prefs.getInt("bank"));
		Play.Type("key l");
		Assert.Equal(6, P31Prefs.getInt("life"));
		Play.Type("click cheats");
		Assert.Equal(2000, P31Prefs.getInt("bank"));
		Assert.Equal(9, P31Prefs.getInt("life"));
		Play.Type("tap 3");
		Assert.Equal(3000, P31Prefs.getInt("bank"));
		Assert.Equal(12, P31Prefs.getInt("life"));
		Play.Type("key r");
		Assert.Equal(0, P31Prefs.getInt("bank"));
	}
}

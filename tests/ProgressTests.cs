using UnityEngine;
using Xunit;

public class ProgressTests
{
	// A run with no life in store ends at game over after the given clock, coins and water.
	static void GameOverAfter(int minutes, float seconds, int coins, int water)
	{
		P31Prefs.setInt("life", 0);
		P31Prefs.setInt("tutorial", 2);
		Application.LoadLevel("gameplay");
		Play.Type("wait 0.1");
		Play.Type("click reviveButton");
		timer.minutes = minutes;
		timer.seconds = seconds;
		coinCounter.coins = coins;
		aguaCounter.aguaNumber = water;
		Game.lifeCount = 0;
		Play.Crash();
	}

	// The menu's video offer pays 50 coins; game over's video button gives a life.
	[Fact]
	public void VideosPayCoinsAndALife()
	{
		Play.Menu();
		Play.Type("click watchVideoYes");
		Assert.Equal(50, P31Prefs.getInt("bank"));
		Assert.False(Play.Active("WatchVideoWindow"));

		GameOverAfter(0, 5, 0, 0);
		Assert.True(Play.Active("WatchTrailerButton"));
		Play.Type("click WatchTrailerButton");
		Assert.Equal(1, P31Prefs.getInt("life"));
		Assert.Equal(1, Game.lifeCount);
		Assert.False(Play.Active("WatchTrailerButton"));
	}

	// The timer runs with the run and turns a minute at 60 s; the second tier's speed
	// and drain come after 34 s, and the last tier's stay past minute 5.
	[Fact]
	public void ClockRaisesTheTier()
	{
		Play.Run();
		Play.Type("wait 5");
		Assert.Equal("0'5''", Play.Label("timeLabel"));
		Play.Type("wait 28");
		Assert.Equal(11.5f, PlayerMoves.speed);
		Play.Type("wait 2");
		Assert.Equal(13f, PlayerMoves.speed);
		Assert.Equal(0.04f, Energy.tempo);
		Assert.False(Game.isDead);
		Play.Type("wait 26");
		Assert.Equal("1'1''", Play.Label("timeLabel"));

		timer.minutes = 4;
		timer.seconds = 25;
		Play.Type("wait 0.1");
		timer.minutes = 5;
		Play.Type("wait 0.1");
		Assert.Equal(0.055f, Energy.tempo);
		Assert.Equal(0.55f, playerController.changeSpeed);
	}

	// A death with a life left offers revive, which spends it; with none, game over saves the run.
	[Fact]
	public void ReviveSpendsALifeAndGameOverSavesTheRun()
	{
		Play.Run();
		P31Prefs.setInt("bank", 100);
		P31Prefs.setInt("bestScore", 500);
		P31Prefs.setInt("totalCoins", 1000);
		Game.lifeCount = 1;
		Play.Crash();
		Assert.True(Play.Active("reviveButton"));
		Play.Type("click reviveButton");
		Assert.False(Game.isDead);
		Assert.Equal(0, Game.lifeCount);
		Assert.Equal("x 0", Play.Label("life"));

		Play.Type("wait 1.3");
		timer.minutes = 1;
		timer.seconds = 20;
		coinCounter.coins = 42;
		aguaCounter.aguaNumber = 4;
		Play.Crash();
		Assert.False(Play.Active("reviveButton"));
		Assert.True(Play.Active("GameOver"));
		Assert.Equal(0, P31Prefs.getInt("life"));
		Assert.Equal(42, P31Prefs.getInt("lastScore"));
		Assert.Equal(500, P31Prefs.getInt("bestScore"));
		Assert.Equal(1, P31Prefs.getInt("lastMinutes"));
		Assert.Equal(1, P31Prefs.getInt("bestMinutes"));
		Assert.Equal(20f, P31Prefs.getFloat("bestSeconds"));
		Assert.Equal(142, P31Prefs.getInt("bank"));
		Assert.Equal(1042, P31Prefs.getInt("totalCoins"));
		Assert.Equal(4, P31Prefs.getInt("lastWater"));
		Assert.Equal("1' 20''", Play.Label("lastTime"));
	}

	// Goals met at game over turn green and, all three met, raise the level; the trophy
	// room's goal is claimed once and its window pays once.
	[Fact]
	public void GoalsAreCheckedAtGameOverAndClaimedOnce()
	{
		Play.Menu("es_ES");
		P31Prefs.setInt("playerLevel", 9);
		GameOverAfter(4, 35, 10, 0);
		Play.Type("wait 0.1");
		Assert.Equal(1, P31Prefs.getInt("m25"));
		Assert.Equal(Color.green, GameObject.Find("mission1").GetComponent<UILabel>().color);
		Assert.Equal(Color.white, GameObject.Find("mission2").GetComponent<UILabel>().color);
		Assert.Equal("-BEBER 17 BOTELLA", Play.Label("mission3"));
		Assert.Equal(9, P31Prefs.getInt("playerLevel"));

		P31Prefs.setInt("playerLevel", 10);
		GameOverAfter(0, 5, 600, 0);
		Play.Type("wait 0.1");
		Assert.Equal("-CONSEGUIR 1000 MONEDAS", Play.Label("mission2"));
		Assert.Equal(0, P31Prefs.getInt("m29"));

		P31Prefs.setInt("playerLevel", 0);
		GameOverAfter(0, 31, 60, 3);
		Play.Type("wait 0.1");
		Assert.Equal(2, P31Prefs.getInt("playerLevel"));
		Assert.Equal(1, P31Prefs.getInt("m3"));

		P31Prefs.setInt("bank", 0);
		P31Prefs.setInt("lastMinutes", 3);
		P31Prefs.setFloat("lastSeconds", 10);
		Play.Type("click trophies");
		Assert.Equal("reward", Engine.scene);
		Assert.Equal("GET REWARD", Play.Label("goalTimeLabel"));
		Play.Type("click goalTime");
		Play.Type("wait 0.5");
		Assert.Equal(100, P31Prefs.getInt("bank"));
		Assert.Equal("COMPLETE", Play.Label("goalTimeLabel"));
		Play.Type("click rewardClose");
		Play.Type("click goalTime");
		Play.Type("wait 0.5");
		Assert.Equal(100, P31Prefs.getInt("bank"));
		Assert.False(Play.Active("RewardWindow"));
	}
}

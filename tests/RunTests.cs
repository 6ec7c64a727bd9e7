using System.Linq;
using UnityEngine;
using Xunit;

public class RunTests
{
	// Takes the track's own pickups of a layer out of the way, so a count sees only the placed one.
	static void Clear(int layer)
	{
		foreach (GameObject go in Engine.Live().Where(go => go.layer == layer).ToList()) go.SetActive(false);
	}

	// The first run steps through the tips on tutorial segments, then saves the tutorial done.
	[Fact]
	public void FirstRunIsTheTutorial()
	{
		Play.Menu();
		Play.Type("click StartButton");
		Play.Type("wait 3.1");
		Assert.True(levelGenerator.tutorial);
		Assert.True(Play.Active("tutorialTips"));
		Assert.False(Play.Active("PausePanel"));
		Assert.False(Play.Active("swipeTip"));
		Play.Type("wait 3.1");
		Assert.True(Play.Active("swipeTutorial"));
		Assert.Equal(1, levelGenerator.tutorialLevel);
		Play.Type("wait 6");
		Assert.True(Play.Active("tapTutorial"));
		Assert.False(Play.Active("swipeTip"));
		Assert.Equal(2, levelGenerator.tutorialLevel);
		Play.Type("wait 6");
		Assert.True(Play.Active("waterTutorial"));
		Assert.Equal(3, levelGenerator.tutorialLevel);
		Play.Type("wait 7");
		Assert.Equal("COLLECT COINS", Play.Label("waterTip"));
		Assert.Equal(2, P31Prefs.getInt("tutorial"));
		Assert.False(levelGenerator.tutorial);
		Play.Type("wait 5");
		Assert.False(Play.Active("tutorialTips"));
		Assert.False(Game.isDead);
	}

	// Track ahead, coins (doubled under double coins), water, jump, lanes, and empty energy.
	[Fact]
	public void RunnerRunsCollectsJumpsChangesLaneAndTiresOut()
	{
		Play.Run();
		float farthest = Engine.Live().Where(go => go.name == "fim").Max(go => go.transform.position.z);
		float start = Play.Runner.position.z;
		Play.Type("wait 3");
		Assert.True(Play.Runner.position.z > start + 40);
		Assert.True(Engine.Live().Where(go => go.name == "fim").Max(go => go.transform.position.z) > farthest);

		Clear(10);
		int coins = coinCounter.coins;
		Play.Place(Play.Part(Play.Generator.tutorial1[0], "moeda"), 0, 0.3f);
		Play.Type("wait 0.02");
		Assert.Equal(coins + 1, coinCounter.coins);
		Assert.Equal(coinCounter.coins.ToString(), Play.Label("coinsLabel"));
		Play.Place(Play.Generator.specialItems[1], 0, 0.3f);
		Play.Type("wait 0.02");
		Assert.True(coinCounter.doubleCoins);
		Clear(10);
		coins = coinCounter.coins;
		Play.Place(Play.Part(Play.Generator.tutorial1[0], "moeda"), 0, 0.3f);
		Play.Type("wait 0.02");
		Assert.Equal(coins + 2, coinCounter.coins);

		Clear(4);
		Energy.tamanhoEnergia.y = 0.5f;
		Play.Place(Play.Part(Play.Generator.tutorial1[1], "garrafa"), 0, 0.3f);
		Play.Type("wait 0.02");
		Assert.InRange(Energy.tamanhoEnergia.y, 0.89f, 0.9f);
		Assert.Equal(1, aguaCounter.aguaNumber);

		Play.Type("tap");
		Play.Type("wait 0.1");
		Assert.True(Play.Runner.position.y > 0.5f);
		Play.Type("wait 1");
		for (int layer = 12; layer <= 16; layer++) Clear(layer);
		Play.Type("swipe right");
		Play.Type("wait 1.1");
		Assert.Equal(2f, GameObject.Find("controller").transform.position.x, 2);

		Assert.False(Game.isDead);
		Energy.tamanhoEnergia.y = 0.001f;
		Play.Type("wait 0.1");
		Assert.True(Game.isDead);
	}

	// The mushroom's mini runner passes a barrier; both specials' bars run out; slow motion
	// ends; a bonus life counts.
	[Fact]
	public void SpecialsRunOutAndSlowMotionEnds()
	{
		Play.Run();
		Play.Place(Play.Generator.specialItems[0], 0, 0.3f);
		Play.Place(Play.Generator.specialItems[1], 0, 0.3f);
		Play.Type("wait 0.1");
		Assert.True(PlayerMoves.miniChar);
		Assert.True(Play.Active("specialBar1") && Play.Active("specialBar2"));
		Play.Place(Play.Part(Play.Generator.level01[0], "barreira"), 0, 2);
		Play.Type("wait 0.5");
		Assert.False(Game.isDead);

		Engine.log.Clear();
		for (int second = 0; second < 10; second++)
		{
			// The track's own specials, spawned far ahead, are taken away so that none refills a bar.
			foreach (GameObject item in Engine.Live().Where(go => go.name == "cogumelo" || go.name == "doubleCoins").ToList())
				item.SetActive(false);
			Play.Type("wait 1");
		}
		Assert.False(Game.isSpecial1 || Game.isSpecial2 || PlayerMoves.miniChar || coinCounter.doubleCoins);
		Assert.False(Play.Active("specialBar1") || Play.Active("specialBar2"));
		Assert.True(Play.Logged("sound: powerUpEndAudio"));

		int lives = Game.lifeCount;
		Play.Place(Play.Generator.specialItems[2], 0, 0.3f);
		Play.Type("wait 0.1");
		Assert.Equal(lives + 1, Game.lifeCount);
		Assert.Equal(lives + 1, P31Prefs.getInt("life"));

		Play.Place(Play.Part(Play.Generator.level01[1], "slow"), 0, 0.3f);
		Play.Type("wait 0.1");
		Assert.Equal(0.6f, Time.timeScale);
		Play.Type("wait 5");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Game.isDead);
	}

	// Each obstacle layer kills a runner that meets it.
	[Theory]
	[InlineData(0, "barreira", "Morto na barreira")]
	[InlineData(0, "killCube", "Morto na piscina")]
	[InlineData(1, "muro", "Morto na parede")]
	[InlineData(1, "cavalete", "Morto no cavalete")]
	[InlineData(1, "barreiraMovel", "Morto na barreira movel")]
	public void ObstaclesKill(int segment, string obstacle, string death)
	{
		Play.Run();
		Play.Place(Play.Part(Play.Generator.level01[segment], obstacle), 0, 3);
		Play.Type("wait 0.5");
		Assert.True(Play.Logged(death));
		Assert.True(Game.isDead);
		Assert.True(Play.Active("reviveButton"));
	}

	// The level-up marker fills the energy and gives god mode, which passes a barrier and
	// makes the pool solid.
	[Fact]
	public void LevelUpGivesGodModeThatPassesObstacles()
	{
		Play.Run();
		Energy.tamanhoEnergia.y = 0.5f;
		Play.Place(Play.Generator.levelUp, 0, 0.3f);
		Play.Place(Play.Part(Play.Generator.level01[0], "barreira"), 0, 2.5f);
		GameObject pool = Play.Place(Play.Part(Play.Generator.level01[0], "killCube"), 0, 5);
		Play.Type("wait 0.1");
		Assert.True(Game.godMode);
		Assert.InRange(Energy.tamanhoEnergia.y, 1.46f, 1.47f);
		Assert.False(pool.GetComponent<BoxCollider>().isTrigger);
		Play.Type("wait 0.6");
		Assert.False(Game.isDead);
		Play.Type("wait 1");
		Assert.False(Game.godMode);
		Assert.True(pool.GetComponent<BoxCollider>().isTrigger);
	}

	// A life pack's purchase refreshes the lives shown in the run.
	[Fact]
	public void BoughtLifePackShowsInTheLivesLabel()
	{
		Play.Run();
		P31Prefs.setInt("life", 8);
		GoogleIABManager.purchaseSucceeded(new GooglePurchase { productId = "life_pack01" });
		Assert.Equal(8, Game.lifeCount);
		Assert.Equal("x 8", Play.Label("life"));
	}
}

// The scenes of the game, built as Unity's scene files would hold them: every script placed with
// the objects and names that its code looks up, its public fields set as the scene sets them.
using UnityEngine;

/// <summary>
/// Builds each scene out of code, in place of a scene file. Register maps every scene name to its
/// builder, so a later load of that name runs the builder to make the scene's objects.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		Engine.scenes["intro"] = Intro;
		Engine.scenes["menu"] = Menu;
		Engine.scenes["gameplay"] = Gameplay;
		Engine.scenes["loading"] = Loading;
		Engine.scenes["reward"] = Reward;
		// The list is cleared before it is filled, so calling Register twice still leaves each of
		// the five names in it once, with intro first.
		Engine.buildOrder.Clear();
		Engine.buildOrder.AddRange(new[] { "intro", "menu", "gameplay", "loading", "reward" });
	}

	/// <summary>
	/// The object is parented before SetActive. An object built inactive cannot be clicked from the
	/// console, because Program's click only finds active objects, until a script opens it.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.SetActive(active);
		return go;
	}

	/// <summary>
	/// Puts the label on a child object of its own and returns the label, so the caller can hand it
	/// to a script's field. Program's show command lists labels by that child's name.
	/// </summary>
	static UILabel Label(string name, GameObject parent, string text = "")
	{
		var label = Obj(name, parent).AddComponent<UILabel>();
		label.text = text;
		return label;
	}

	/// <summary>
	/// Sets the position relative to the parent and returns the same object, so calls can be
	/// chained as At(Box(Obj(...)), ...).
	/// </summary>
	static GameObject At(GameObject go, float x, float y, float z)
	{
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	// A box collider standing on the ground, a trigger unless said otherwise.
	static GameObject Box(GameObject go, float x, float y, float z, int layer = 0, bool trigger = true)
	{
		// Raising the center by half the height puts the bottom of the box at the object's origin:
		// a height of 4 gives a center of 2, so the box spans 0 to 4.
		var box = go.AddComponent<BoxCollider>();
		box.size = new Vector3(x, y, z);
		box.center = new Vector3(0, y / 2, 0);
		box.isTrigger = trigger;
		// The layer is set on the object, not on the collider, so every collider on that object
		// shares it. It stays 0 unless the caller names another.
		go.layer = layer;
		return go;
	}

	// A button that closes its window, and its label.
	static UILabel Closer(string name, GameObject window, string text = "")
	{
		// The button gets its own child label named after it. For example, Closer("exitNo",
		// exitPopup, "NO") makes exitNo under the popup and exitNoLabel under exitNo.
		var close = Obj(name, window);
		close.AddComponent<closeWindow>().window = window;
		// The label is returned so that the translator scripts can be given it and set its text.
		return Label(name + "Label", close, text);
	}

	// The last and best score and time.
	static void Stats(GameObject parent)
	{
		// All four labels are children of the statsGUI object and are wired to its fields here.
		// Both the menu and the gameplay GameOver panel reuse this.
		var stats = Obj("stats", parent).AddComponent<statsGUI>();
		stats.lastScoreLabel = Label("lastScore", stats.gameObject);
		stats.bestScoreLabel = Label("bestScore", stats.gameObject);
		stats.lastTimeLabel = Label("lastTime", stats.gameObject);
		stats.bestTimeLabel = Label("bestTime", stats.gameObject);
	}

	static void Intro()
	{
		var tap = Obj("TapToStart");
		tap.AddComponent<UILabel>();
		// The label and the script sit on the same object, so tradutorIntro writes straight into
		// TapToStart's own label.
		tap.AddComponent<tradutorIntro>().label = tap.GetComponent<UILabel>();
		tap.AddComponent<back>();
		AudioManager();
		var ads = Obj("AdHandler");
		ads.AddComponent<AdHandler>();
		// Both AudioManager and AdHandler get DontDestroy. TapToStart does not.
		ads.AddComponent<DontDestroy>();
	}

	static GameObject AudioManager()
	{
		var go = Obj("AudioManager");
		var manager = go.AddComponent<audioManager>();
		// Uses reflection: every public field of audioManager whose type is GameObject gets a
		// child named after the field, holding an AudioSource, and the child is assigned to that
		// field. A new field of that kind therefore gets its source without any change here.
		foreach (var field in typeof(audioManager).GetFields())
		{
			if (field.FieldType != typeof(GameObject)) continue;
			var source = Obj(field.Name, go);
			source.AddComponent<AudioSource>();
			field.SetValue(manager, source);
		}
		go.AddComponent<DontDestroy>();
		return go;
	}

	static void Menu()
	{
		// ExitPopup, RateWindow, UnlockPopup, OptionsWindow and LogoutWindow start inactive.
		// WatchVideoWindow and LikeWindow start active.
		var exitPopup = Obj("ExitPopup", null, false);
		exitPopup.AddComponent<ExitWindow>();
		var rate = Obj("RateWindow", null, false);
		rate.AddComponent<RateWindow>();
		var start = Obj("startMenu").AddComponent<startMenu>();
		start.exitPopup = exitPopup;
		start.rate = rate;

		var main = Obj("MainPanel");
		// A single tradutorMenu collects labels from the main panel, the popups, the rate window,
		// the offers and the options. Each one is assigned below as its object is built.
		var t = main.AddComponent<tradutorMenu>();
		var startButton = Obj("StartButton", main);
		startButton.AddComponent<startButton>();
		t.startLabel = Label("startLabel", startButton, "START");
		t.shopLabel = Label("shopLabel", main);
		t.optionsLabel = Label("optionsLabel", main);
		t.creditsLabel = Label("creditsLabel", main);
		t.freeCoinsGO = Obj("freeCoins", main);
		t.freeCoinsLabel = Label("freeCoinsLabel", t.freeCoinsGO);
		Obj("achievButton", main).AddComponent<achievButton>();
		var bank = Obj("bankCoins", main);
		// bankCoins and its UILabel share one object, so the script's label is the object's own.
		bank.AddComponent<bankCoins>().bankCoinsLabel = bank.AddComponent<UILabel>();
		At(Obj("coinIcon", main), -1.2f, 0, 0).AddComponent<iconPositioner>();
		Stats(main);
		var cheats = Obj("cheats", main).AddComponent<cheats>();
		cheats.moreMoney = true;
		cheats.moreLife = true;

		// The unlock popup, opened from the chosen runner's padlock.
		var unlock = Obj("UnlockPopup", null, false);
		unlock.AddComponent<UnlockWindow>();
		t.unlockCharLabel = Label("unlockCharLabel", unlock);
		var buy = Obj("unlockYes", unlock).AddComponent<unlockPopup>();
		buy.popup = unlock;
		buy.precoLabel = Label("price", unlock);
		// The buy button starts inactive; only its label is wired here.
		buy.buyButton = Obj("buyWithMoney", unlock, false);
		t.buyLabel = Label("buyLabel", buy.buyButton);
		t.Yes = Label("unlockYesLabel", buy.gameObject, "YES");
		t.No = Closer("unlockNo", unlock, "NO");

		// The runner picker: 11 runners, each with the padlock that unlockChar shows while locked.
		var left = Obj("left", main).AddComponent<changeChar>();
		var right = Obj("right", main).AddComponent<changeChar>();
		// Both arrows share one runner array and one padlock array. The loop fills them only
		// through left, yet right sees the same 11 entries.
		left.esquerda = right.direita = true;
		left.personagem = right.personagem = new GameObject[11];
		left.cadeado = right.cadeado = new GameObject[11];
		for (int i = 0; i < 11; i++)
		{
			// Every runner and every padlock starts inactive.
			left.personagem[i] = Obj("runner" + i, main, false);
			var padlock = Obj("padlock", main, false);
			// Each padlock's unlockChar gets its runner's index, the shared unlock popup, and a
			// child icon.
			var u = padlock.AddComponent<unlockChar>();
			u.numero = i;
			u.popup = unlock;
			u.cadeado = Obj("padlockIcon", padlock);
			left.cadeado[i] = padlock;
		}

		t.exitLabel = Label("exitLabel", exitPopup, "EXIT THE GAME?");
		var exitYes = Obj("exitYes", exitPopup);
		exitYes.AddComponent<exitYes>();
		t.exitYes = Label("exitYesLabel", exitYes, "YES");
		t.exitNo = Closer("exitNo", exitPopup, "NO");

		t.rateLabel = Label("rateLabel", rate);
		t.rateYes = Label("rateYes", rate, "YES");
		t.rateNo = Closer("rateNo", rate, "NO");
		// Remind later is a Closer too, so it only closes the rate window.
		t.remindLabel = Closer("remindLater", rate);

		var store = Obj("StorePanel");
		var s = store.AddComponent<tradutorStore>();
		s.title = Label("storeTitle", store);
		s.NoAdsLabel = Label("noAdsLabel", store);
		s.NoAdsText = Label("noAdsText", store);
		s.currencyLabel = Label("currencyLabel", store);
		s.warning = Label("warning", store);
		s.delay = Label("delay", store);
		s.restorePurchasesLabel = Label("restorePurchases", store);
		var getIt = Obj("getItButton", store).AddComponent<getItButton>();
		getIt.buttonLabel = Label("getItLabel", getIt.gameObject, "GET IT");
		getIt.itemLabel = Label("itemLabel", store, "LIVES");
		// The get-it popup is a child of the store and starts active. Its yes button is handed the
		// popup, and its no button closes it.
		getIt.getItPopup = Obj("GetItPopup", store);
		getIt.popUpLabel = Label("getItPopupLabel", getIt.getItPopup, "GET IT?");
		var yes = Obj("getItYes", getIt.getItPopup).AddComponent<getItYes>();
		yes.GetItPopup = getIt.getItPopup;
		yes.precoLabel = Label("getItPrice", getIt.getItPopup, "500");
		s.getItYes = Label("getItYesLabel", yes.gameObject);
		s.getItNo = Closer("getItNo", getIt.getItPopup);

		var credits = Obj("CreditsPanel").AddComponent<tradutorCredits>();
		credits.creditsTitle = Label("creditsTitle", credits.gameObject);
		credits.specialThanks = Label("specialThanks", credits.gameObject, "SPECIAL THANKS");

		var tutorial = Obj("TutorialPanel").AddComponent<tradutorTutorial>();
		tutorial.title = Label("tutorialTitle", tutorial.gameObject);
		tutorial.text1 = Label("tutorialText1", tutorial.gameObject);
		tutorial.text2 = Label("tutorialText2", tutorial.gameObject);
		tutorial.text3 = Label("tutorialText3", tutorial.gameObject);
		tutorial.continueLabel = Label("continueLabel", tutorial.gameObject);
		tutorial.backLabel = Label("backLabel", tutorial.gameObject);

		// The offers open with the menu: a video for coins and the Facebook page.
		var video = Obj("WatchVideoWindow");
		video.AddComponent<WatchVideoWindow>();
		t.watchVideoPopupLabel = Label("watchVideoLabel", video);
		var watchYes = Obj("watchVideoYes", video);
		watchYes.AddComponent<WatchVideoYesNo>().yes = true;
		t.watchVideoYes = Label("watchVideoYesLabel", watchYes, "YES");
		var watchNo = Obj("watchVideoNo", video);
		watchNo.AddComponent<WatchVideoYesNo>();
		t.watchVideoNo = Label("watchVideoNoLabel", watchNo, "NO");

		var like = Obj("LikeWindow");
		like.AddComponent<LikeWindow>();
		t.freeCoinsPopupLabel = Label("likeLabel", like);
		var url = Obj("urlButton", like);
		url.AddComponent<urlButton>();
		t.freeCoinsYes = Label("urlButtonLabel", url, "YES");
		t.freeCoinsNo = Closer("likeNo", like, "NO");

		var options = Obj("OptionsWindow", null, false);
		options.AddComponent<OptionsWindow>();
		t.sensitivityLabel = Label("sensitivityLabel", options);
		t.skyLabel = Label("skyLabel", options);
		Closer("optionsClose", options);

		var logout = Obj("LogoutWindow", null, false);
		// The logout button's script is given the inactive window above it.
		Obj("logoutButton", logout).AddComponent<logoutWindow>().window = logout;
	}

	static void Loading()
	{
		var go = Obj("loading");
		var l = go.AddComponent<loading>();
		l.label1 = Label("label1", go, "REMEMBER:");
		l.label2 = Label("label2", go);
		l.foto = Obj("foto", go).AddComponent<UISprite>();
		l.charFoto = Obj("charFoto", go).AddComponent<UISprite>();
		// The two ad pictures start inactive. The two sprites are wired, but their sprite names
		// are left unset.
		l.adsChar = Obj("adsChar", go, false);
		l.adsPic = Obj("adsPic", go, false);
	}

	static void Reward()
	{
		var room = Obj("TrophyRoom");
		// All four goals share this one reward window.
		var window = RewardWindow(room);
		// Each goal gets its numero and two amounts as given, plus exactly one of the flags time,
		// coins, water or meters.
		Goal(room, window, "goalTime", 7, 1, 30).time = true;
		Goal(room, window, "goalCoins", 2, 50, 0).coins = true;
		Goal(room, window, "goalWater", 3, 3, 0).water = true;
		Goal(room, window, "goalMeters", 31, 1000, 0).meters = true;
		Obj("backToLast", room).AddComponent<backToLast>();
	}

	static missionStatus Goal(GameObject room, GameObject window, string name, int numero, int quantidade1, int quantidade2)
	{
		var goal = Obj(name, room).AddComponent<missionStatus>();
		goal.numero = numero;
		goal.quantidade1 = quantidade1;
		goal.quantidade2 = quantidade2;
		goal.rewardWindow = window;
		goal.sprite = goal.gameObject.AddComponent<UISprite>();
		// A goal's sprite and label sit on the goal object itself, and the label starts as IN
		// PROGRESS.
		goal.label = Label(name + "Label", goal.gameObject, "IN PROGRESS");
		return goal;
	}

	static GameObject RewardWindow(GameObject parent)
	{
		var window = Obj("RewardWindow", parent, false);
		// The window starts inactive, so reward's Update only runs, and pays the 100 into "bank",
		// once something opens it. The "+100" label just shows the same amount.
		window.AddComponent<reward>().premio = 100;
		Label("rewardLabel", window, "+100");
		Closer("rewardClose", window, "OK");
		return window;
	}

	static void Gameplay()
	{
		var generator = Obj("levelGenerator").AddComponent<levelGenerator>();
		Segments(generator);
		// Before StartGame, so that at game over the water is saved in the frame before the goals' check.
		Obj("aguaCounter").AddComponent<aguaCounter>();
		var clock = Obj("timer").AddComponent<timer>();
		clock.timeLabel = Label("timeLabel", clock.gameObject);
		var coins = Obj("coinCounter").AddComponent<coinCounter>();
		coins.coinsLabel = Label("coinsLabel", coins.gameObject);

		var startGame = Obj("StartGame");
		var game = startGame.AddComponent<Game>();
		game.levelGeneratorGo = generator.transform;
		// This is a second audio manager from the intro's builder, made into an asset for Game to
		// hold.
		game.audioManagerPrefab = Engine.MakeAsset(AudioManager());
		game.controller = new GameObject[11];
		// There are 11 runners, one for each model index 0 to 10, matching the 11 runners of the
		// menu picker.
		for (int i = 0; i < 11; i++) game.controller[i] = Runner(i);

		game.pauseButton = Obj("PauseButton", startGame);
		game.life = Obj("life", startGame);
		game.life.AddComponent<lifeCounter>().lifeLabel = game.life.AddComponent<UILabel>();
		game.energyBar = Obj("energyBar", startGame);
		game.energyBar.AddComponent<Energy>();
		var bar1 = Obj("specialBar1", startGame, false).AddComponent<special1>();
		// special1.Desce scales this icon every frame while the special is on, so each bar needs
		// its icon set.
		bar1.icon = Obj("icon", bar1.gameObject);
		game.specialBar1 = bar1.gameObject;
		var bar2 = Obj("specialBar2", startGame, false).AddComponent<special2>();
		bar2.icon = Obj("icon", bar2.gameObject);
		game.specialBar2 = bar2.gameObject;
		game.flash = Obj("flash", startGame, false);

		var tips = Obj("tutorialTips", startGame, false).AddComponent<TutorialTips>();
		tips.swipeTutorial = Obj("swipeTutorial", tips.gameObject, false);
		tips.tapTutorial = Obj("tapTutorial", tips.gameObject, false);
		tips.waterTutorial = Obj("waterTutorial", tips.gameObject, false);
		tips.swipe = Label("swipeTip", tips.swipeTutorial, "SWIPE\nHERE\nTO MOVE");
		tips.tap = Label("tapTip", tips.tapTutorial, "TAP\nHERE\nTO JUMP");
		tips.water = Label("waterTip", tips.waterTutorial, "COLLECT WATER\nTO REFILL YOUR ENERGY");
		// Every tip object gets an Animation component.
		foreach (var arrow in new[] { tips.swipeTutorial, tips.tapTutorial, tips.waterTutorial }) arrow.AddComponent<Animation>();
		game.tutorialTips = tips.gameObject;

		game.pausePanel = Obj("PausePanel", startGame);
		// tradutorGameplay also takes labels from outside the pause panel, such as specialLabel2
		// on the second special bar and the revive and game over buttons.
		var t = game.pausePanel.AddComponent<tradutorGameplay>();
		t.shopLabel = Label("shopLabel", game.pausePanel);
		var exit = Obj("exit", game.pausePanel);
		exit.AddComponent<back>();
		t.exitLabel = Label("exitLabel", exit);
		t.restartLabel = Label("restartLabel", game.pausePanel);
		t.removeAdsLabel = Label("removeAdsLabel", game.pausePanel);
		t.specialLabel2 = Label("specialLabel2", bar2.gameObject);

		game.reviveButton = Obj("reviveButton", startGame, false);
		// A click on reviveButton, once it is active, is passed as a "Revive" message to
		// StartGame.
		var message = game.reviveButton.AddComponent<UIButtonMessage>();
		message.target = startGame;
		message.functionName = "Revive";
		t.reviveLabel = Label("reviveLabel", game.reviveButton);
		game.blackEnd = Obj("blackEnd", startGame, false);

		game.gameOver = Obj("GameOver", startGame, false);
		Stats(game.gameOver);
		var window = RewardWindow(game.gameOver);
		// Three mission labels are numbered 1 to 3, and all of them point at the game over reward
		// window.
		var missions = Obj("missionManager", game.gameOver).AddComponent<missionManager>();
		missions.mission1 = Mission(missions.gameObject, window, 1);
		missions.mission2 = Mission(missions.gameObject, window, 2);
		missions.mission3 = Mission(missions.gameObject, window, 3);
		var trailer = Obj("WatchTrailerButton", game.gameOver);
		trailer.AddComponent<WatchTrailerButton>();
		t.buyLifeLabel = Label("buyLifeLabel", trailer);

		game.trophiesButton = Obj("trophies", startGame, false);
		game.trophiesButton.AddComponent<trophyRoomButton>();
		t.trophiesLabel = Label("trophiesLabel", game.trophiesButton);
		game.rankButton = Obj("rank", startGame, false);
		t.rankingLabel = Label("rankingLabel", game.rankButton);
		game.shareButton = Obj("share", startGame, false);

		var camera = At(Obj("Camera"), 0, 3, -18).AddComponent<follow>();
		// The camera follows on all three axes at 3 up and 6 behind, starting from (0, 3, -18).
		camera.followX = camera.followY = camera.followZ = camera.lookAtXZ = true;
		camera.distanceY = 3;
		camera.distanceZ = -6;
		Obj("followController").AddComponent<followController>().followX = true;
	}

	static UILabel Mission(GameObject parent, GameObject window, int number)
	{
		// The missionReward sits on the label's own object, so the returned label is the slot.
		var label = Label("mission" + number, parent);
		var slot = label.gameObject.AddComponent<missionReward>();
		slot.number = number;
		slot.rewardWindow = window;
		return label;
	}

	// A runner: the root that lanes move, its body that runs and jumps, and the model it plays.
	static GameObject Runner(int i)
	{
		var root = Obj("controller");
		// The root is tagged Player and carries playerController. Its child body, named Player,
		// carries the movement, the character controller and the capsule, both centered 1 unit up.
		root.tag = "Player";
		root.AddComponent<playerController>();
		var body = Obj("Player", root);
		body.AddComponent<PlayerMoves>();
		body.AddComponent<CharacterController>().center = new Vector3(0, 1, 0);
		body.AddComponent<CapsuleCollider>().center = new Vector3(0, 1, 0);
		var model = Obj("runner" + i, body);
		// The model is tagged personagem and named runner plus its index.
		model.tag = "personagem";
		model.AddComponent<Animation>();
		return Engine.MakeAsset(root);
	}

	static void Segments(levelGenerator generator)
	{
		var rua = Segment("rua", false);
		// The loop steps by 5 from -10 to 5 inclusive, placing coins at z -10, -5, 0 and 5, all in
		// the middle lane.
		for (int z = -10; z <= 5; z += 5) Coin(rua, 0, z);
		Building(rua);
		var agua = Segment("agua", true);
		Water(agua, 0, -5);
		Water(agua, 0, 5);
		Coin(agua, 0, 0);

		// Level segments keep the middle lane open; the side lanes hold the hazards.
		var cruzamento = Segment("cruzamento", false);
		// This loop places three coins, at z -10, -6 and -2.
		for (int z = -10; z <= -2; z += 4) Coin(cruzamento, 0, z);
		Water(cruzamento, 0, 8);
		Obstacle(cruzamento, "barreira", 12, -2, 0);
		// The kill trigger covers the right lane at x 2 and is 4 long. It uses layer 13.
		At(Box(Obj("killCube", cruzamento), 1.8f, 1, 4, 13), 2, 0, 0).AddComponent<kill>();
		var truck = At(Box(Obj("caminhao", cruzamento), 6, 3, 3), 2, 0, 12);
		// The truck is turned 180 degrees about the vertical axis, so it faces back down the
		// track. Its child carroceria box uses layer 16.
		truck.transform.localRotation = Quaternion.Euler(0, 180, 0);
		truck.AddComponent<caminhao>().z = true;
		truck.AddComponent<veiculoAudio>().truck = true;
		truck.AddComponent<destroyPrefab>();
		At(Box(Obj("carroceria", truck), 1.8f, 3, 5, 16), 0, 0, 0);
		Building(cruzamento);

		var praca = Segment("praca", true);
		// These coins sit at z -8, -4 and 0.
		for (int z = -8; z <= 0; z += 4) Coin(praca, 0, z);
		Obstacle(praca, "muro", 14, -2, -4);
		Obstacle(praca, "cavalete", 15, 2, -6);
		Obstacle(praca, "barreiraMovel", 16, 2, 6);
		At(Box(Obj("slow", praca), 1, 2, 1), -2, 0, 6).AddComponent<slow>();
		var photographer = At(Box(Obj("fotografo", praca), 12, 3, 1), -5, 0, 10);
		photographer.AddComponent<fotografo>();
		var flash = Obj("fotografoFlash", photographer);
		// The flash's renderer starts disabled.
		flash.AddComponent<MeshRenderer>().enabled = false;
		flash.AddComponent<fotografoFlash>();
		var pedestre = At(Obj("pedestre", praca), 5, 0, 0);
		pedestre.AddComponent<Animation>();
		pedestre.AddComponent<animationController>();

		generator.tutorial1 = new[] { rua, agua };
		generator.tutorial2 = new[] { rua, agua };
		generator.tutorial3 = new[] { agua, rua };
		// The three early tiers share one array, and so do the three later tiers, so changing an
		// element of one changes it for its whole group.
		generator.level01 = generator.level02 = generator.level03 = new[] { cruzamento, praca };
		generator.level04 = generator.level05 = generator.level06 = new[] { praca, cruzamento };

		// The mushroom and double coins items get colliders 6 tall, and the life item gets one 8
		// tall.
		generator.specialItems = new[] { Special<cogumelo>("cogumelo", 6), Special<doubleCoins>("doubleCoins", 6), Special<bonusLife>("vida", 8) };
		generator.levelUp = Engine.MakeAsset(Box(Obj("levelUp"), 8, 4, 1, 20));
	}

	// A 30-unit piece of track; its end asks for the next one, through a trigger of layer 11 or a
	// levelDestroyer.
	static GameObject Segment(string name, bool destroyer)
	{
		var segment = Obj(name);
		// The end trigger sits at z 15. A segment without a destroyer gets layer 11; a segment
		// with one gets layer 0 and a levelDestroyer instead.
		var end = At(Box(Obj("fim", segment), 8, 4, 1, destroyer ? 0 : 11), 0, 0, 15);
		if (destroyer) end.AddComponent<levelDestroyer>();
		return Engine.MakeAsset(segment);
	}

	static void Coin(GameObject segment, float x, float z)
	{
		// A coin is a 1 by 2 by 1 trigger on layer 10.
		At(Box(Obj("moeda", segment), 1, 2, 1, 10), x, 0, z).AddComponent<coin>();
	}

	static void Water(GameObject segment, float x, float z)
	{
		var water = At(Box(Obj("garrafa", segment), 1, 2, 1, 4), x, 0, z);
		water.AddComponent<MeshRenderer>().material = new Material();
		// A water bottle is a trigger on layer 4, with its own material and a texture named
		// garrafaZumbi for agua.
		water.AddComponent<agua>().texture = new Texture { name = "garrafaZumbi" };
	}

	// A solid obstacle whose child trigger of the given layer kills.
	static void Obstacle(GameObject segment, string name, int layer, float x, float z)
	{
		// Passing false makes the obstacle itself solid on layer 0. Its same-sized child is the
		// trigger, on the given layer.
		var obstacle = At(Box(Obj(name, segment), 1.8f, 2, 1, 0, false), x, 0, z);
		Box(Obj(name + "Trigger", obstacle), 1.8f, 2, 1, layer);
	}

	static void Building(GameObject segment)
	{
		var building = At(Obj("predio", segment), -6, 0, 0);
		building.AddComponent<MeshRenderer>().material = new Material();
		var texture = building.AddComponent<changeTexture>();
		// changeTexture gets three building textures, mudaCor an alternative material, and
		// zombieStyle a texture of its own.
		texture.textura = new[] { new Texture { name = "predio01" }, new Texture { name = "predio02" }, new Texture { name = "predio03" } };
		building.AddComponent<mudaCor>().alternativa = new Material { name = "predioAlternativo" };
		building.AddComponent<zombieStyle>().texture = new Texture { name = "predioZumbi" };
	}

	static GameObject Special<T>(string name, float height) where T : MonoBehaviour, new()
	{
		var item = Obj(name);
		item.AddComponent<T>();
		// Unlike Box, this leaves the collider's center as it is and never sets a layer.
		var box = item.AddComponent<BoxCollider>();
		box.size = new Vector3(1, height, 1);
		box.isTrigger = true;
		return Engine.MakeAsset(item);
	}
}

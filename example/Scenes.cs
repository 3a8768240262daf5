// The engine's part for each scene: what Unity's scene files would hold, built in code with the game's own classes.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public static class Scenes
{
	/// <summary>
	/// Load checks level scenes against this list and prints it in its error, so "Level10" is
	/// accepted while "Level11" is not.
	/// </summary>
	public static readonly string[] Names = { "Worlds", "MainMenu", "Level1", "Level2", "Level3", "Level4", "Level5", "Level6", "Level7", "Level8", "Level9", "Level10", "Tutorial" };

	/// <summary>
	/// Only these level numbers get an AssetsController object tagged "AssetsController".
	/// </summary>
	static readonly int[] levelsWithAssetsController = { 5, 6, 7, 8, 9 };

	/// <summary>A fresh scene with its objects, loaded: Awake and OnEnable have run, Start comes with the first frame.</summary>
	public static void Load(string scene)
	{
		// Each scene starts with a sound manager and a camera. The camera has size 5.1, the size
		// CameraZoom zooms out to. It is tagged "MainCamera" so that Camera.main finds it.
		Engine.NewScene();
		AddSoundManager();
		GameObject camera = new GameObject("Main Camera", typeof(Camera));
		camera.tag = "MainCamera";
		camera.GetComponent<Camera>().orthographicSize = 5.1f;
		camera.transform.position = new Vector3(0, 0, -10);

		if (scene == "Worlds")
			BuildWorlds();
		else if (scene == "MainMenu")
			BuildMainMenu();
		else if (scene == "Tutorial")
			BuildTutorial(camera);
		else if (scene.StartsWith("Level") && Names.Contains(scene))
			BuildLevel(int.Parse(scene.Substring("Level".Length)));
		else
			throw new ArgumentException("no scene " + scene + "; the scenes: " + string.Join(", ", Names));
		// Engine.Load comes last, once every object and every reference built above is in place.
		Engine.Load();
	}

	public static string[] HiddenObjectNames(string scene)
	{
		// The file next to the program must have a line starting with the scene name and "=".
		// First throws if there is none. Because "=" is part of the prefix, a line for "Level1"
		// never matches "Level10". The line "Tutorial=Cup;Key" gives ["Cup", "Key"].
		string line = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "HiddenObjects.txt")).First(l => l.StartsWith(scene + "="));
		return line.Substring(scene.Length + 1).Split(';');
	}

	static GameObject Make(string name, Transform parent, params Type[] components)
	{
		GameObject made = new GameObject(name, components);
		// Passing false keeps the local values set at creation. A null parent leaves the object at
		// the root.
		made.transform.SetParent(parent, false);
		return made;
	}

	static T Add<T>(string name, Transform parent, bool active = true) where T : Component
	{
		GameObject made = Make(name, parent, typeof(T));
		// The activation is set before the component is returned, so objects asked for with active
		// = false are built already hidden.
		made.SetActive(active);
		return made.GetComponent<T>();
	}

	static Text Label(string name, Transform parent)
	{
		return Add<Text>(name, parent);
	}

	static void AddSoundManager()
	{
		// One sound manager sits at the root of every scene, with its four audio sources as
		// children.
		SoundManager sounds = Add<SoundManager>("SoundManager", null);
		sounds.soundClick = Add<AudioSource>("SoundClick", sounds.transform);
		sounds.soundLevelUnlock = Add<AudioSource>("SoundLevelUnlock", sounds.transform);
		sounds.backgroundMusic = Add<AudioSource>("BackgroundMusic", sounds.transform);
		sounds.backgroundMenuMusic = Add<AudioSource>("BackgroundMenuMusic", sounds.transform);
	}

	static GameObject[] AddHiddenObjects(string scene, Transform parent, Func<int, Vector3> spot)
	{
		return HiddenObjectNames(scene).Select((name, i) =>
		{
			// Each hidden object gets a HiddenObject and a box collider that starts disabled. Taps
			// can't find it until the controller's EnableCollider turns the colliders on.
			GameObject hiddenObject = Make(name, parent, typeof(HiddenObject), typeof(BoxCollider2D));
			hiddenObject.GetComponent<BoxCollider2D>().enabled = false;
			hiddenObject.transform.position = spot(i);
			return hiddenObject;
		}).ToArray();
	}

	static void BuildLevel(int level)
	{
		// The controller's class is looked up by name in the Game assembly, so level 3 uses
		// GameControllerLevel3. It must derive from GameControllerBaseClass for GetComponent to
		// find it.
		GameControllerBaseClass controller = Make("GameController", null, Type.GetType("GameControllerLevel" + level + ", Game")).GetComponent<GameControllerBaseClass>();
		// The item label sits at the root. Below it, hidden object i goes to column i % 8 and row
		// i / 8, so i = 9 lands at (-5.5, 2.4, 0).
		controller.itemText = Label("ItemText", null);
		//eight a row, 2.2 apart, across the picture
		controller.hiddenObjectsInThisGame = AddHiddenObjects("Level" + level, Make("HiddenObjects", null).transform,
			i => new Vector3(-7.7f + 2.2f * (i % 8), 4f - 1.6f * (i / 8), 0));
		// The level's game script gets the controller whose hiddenObjectsInThisGame has just been
		// filled. Its Start copies those objects into the controller's dictionary.
		LevelXGameXBaseClass game = Make("Level" + level + "GameX", null, Type.GetType("Level" + level + "GameX, Game")).GetComponent<LevelXGameXBaseClass>();
		game.gameController = controller;
		if (levelsWithAssetsController.Contains(level))
			Add<AssetsController>("AssetsController", null).gameObject.tag = "AssetsController";
	}

	static void BuildWorlds()
	{
		// Two world pages sit 1000 apart inside WorldsContainer. Every per-world array has one
		// entry, and index 0 stands for world two. World one's play button is built but not handed
		// to the controller.
		GameControllerWorlds controller = Add<GameControllerWorlds>("GameControllerWorlds", null);
		controller.menuManagerScript = Add<MenuManager>("MenuManager", null);
		GameObject worldMenu = Make("WorldMenu", null);
		controller.menus = new MenusInWorlds { worldMenu = worldMenu, settings = Make("Settings", null), settingsSubMenu = Make("SettingsSubMenu", null) };
		controller.scrollTransform = Add<RectTransform>("WorldsContainer", worldMenu.transform);
		controller.worlds = new GameObject[2];
		for (int world = 0; world < 2; world++)
		{
			controller.worlds[world] = Make("World" + (world + 1), controller.scrollTransform, typeof(RectTransform));
			controller.worlds[world].GetComponent<RectTransform>().anchoredPosition = new Vector2(1000 * world, 0);
		}
		Transform worldOne = controller.worlds[0].transform, worldTwo = controller.worlds[1].transform;
		GameObject starsCard = Make("StarsCard", worldTwo);
		// World two's stars label lives under its stars card. It stays hidden when the card is
		// deactivated at the end.
		controller.starsInWorlds = new StarsInWorlds { worldOneStars = Label("Stars", worldOne), worldTwoStars = Label("Stars", starsCard.transform) };
		Add<Button>("PlayButton", worldOne);
		controller.starsCard = new[] { starsCard };
		controller.playButtons = new[] { Add<Button>("PlayButton", worldTwo, false).gameObject };
		controller.lockInfo = new[] { Label("LockInfo", worldTwo).gameObject };
		// The lock text is filled in once, here, from LanguageManager at build time.
		controller.lockInfo[0].GetComponent<Text>().text = LanguageManager.unlockNextWorld;
		controller.imageAnimator = new[] { Add<Animator>("WorldImage", worldTwo) };
		controller.lockAnimation = new[] { Add<Animation>("Lock", controller.lockInfo[0].transform) };
		starsCard.SetActive(false);
	}

	static void BuildMainMenu()
	{
		// Builds nine level pages, 1000 apart. The arrays that every level needs hold nine
		// entries. The lock-related arrays hold eight, for levels 2 to 9, so page "Level2" is
		// index 0 in those.
		GameControllerMainMenu controller = Add<GameControllerMainMenu>("GameControllerMainMenu", null);
		controller.menuManagerScript = Add<MenuManager>("MenuManager", null);
		Add<BannerAndInterstital>("BannerAndInterstital", null);
		controller.levelMenu = Make("LevelMenu", null);
		controller._horizontalScrollSnap = Add<HorizontalScrollSnap>("HorizontalScrollSnap", controller.levelMenu.transform);
		// One RectTransform serves as both the scroll snap's ScreensContainer and the controller's
		// scrollTransform.
		controller.scrollTransform = controller._horizontalScrollSnap.ScreensContainer = Add<RectTransform>("Container", controller._horizontalScrollSnap.transform);

		const int levels = 9;
		controller.levels = new GameObject[levels];
		controller.numberOfStars = new Text[levels];
		controller.pointsToNextStarText = new Text[levels];
		controller.mainMenuStarsInLevel = new Image[levels];
		controller.mainMenuLevelOneBigStars = new GameObject[levels];
		controller.unlockNextLevelText = new Text[levels - 1];
		controller.starsInfoCards = new GameObject[levels - 1];
		controller.nextStarInfoCards = new GameObject[levels - 1];
		controller.playButtons = new GameObject[levels - 1];
		controller.locks = new GameObject[levels - 1];
		for (int level = 0; level < levels; level++)
		{
			//the cards and the button of a locked level are hidden; level one is always open
			bool open = level == 0;
			Transform page = Make("Level" + (level + 1), controller.scrollTransform, typeof(RectTransform)).transform;
			((RectTransform)page).anchoredPosition = new Vector2(1000 * level, 0);
			controller.levels[level] = page.gameObject;
			Add<Animator>("LevelImage", page);

			GameObject starsInfo = Make("StarsInfo", page);
			controller.numberOfStars[level] = Label("Stars", starsInfo.transform);
			controller.mainMenuStarsInLevel[level] = Add<Image>("StarsImage", starsInfo.transform);
			// Each level starts with an empty star fill and with its five BigStar objects hidden.
			controller.mainMenuStarsInLevel[level].fillAmount = 0f;
			controller.mainMenuLevelOneBigStars[level] = Make("BigStars", starsInfo.transform);
			for (int star = 1; star <= 5; star++)
				Make("BigStar" + star, controller.mainMenuLevelOneBigStars[level].transform).SetActive(false);

			GameObject nextStarInfo = Make("NextStarInfo", page);
			controller.pointsToNextStarText[level] = Label("PointsToNextStar", nextStarInfo.transform);
			GameObject playButton = Add<Button>("PlayButton", page).gameObject;
			// Level one leaves the loop here, keeping its cards and button visible and getting no
			// lock.
			if (open)
				continue;
			controller.starsInfoCards[level - 1] = starsInfo;
			controller.nextStarInfoCards[level - 1] = nextStarInfo;
			controller.playButtons[level - 1] = playButton;
			// Locked levels get a Lock animation, with the unlock text as its child. Their cards
			// and play button are then hidden.
			controller.locks[level - 1] = Add<Animation>("Lock", page).gameObject;
			controller.unlockNextLevelText[level - 1] = Label("UnlockText", controller.locks[level - 1].transform);
			starsInfo.SetActive(false);
			nextStarInfo.SetActive(false);
			playButton.SetActive(false);
		}

		// The menu controller shares the level controller's MenuManager. The character menu
		// carries its own Text, and it and the rate-us menu are built hidden until shown.
		GameControllerMenu menu = Add<GameControllerMenu>("GameControllerMenu", null);
		menu.menuManagerScript = controller.menuManagerScript;
		menu.menus = new MenusInMainMenu
		{
			characterMenu = Make("CharacterMenu", null, typeof(CharacterMenu), typeof(Text)),
			settingsSubMenu = Make("SettingsSubMenu", null),
			rateUsMenu = Make("RateUsMenu", null)
		};
		menu.menus.characterMenu.SetActive(false);
		menu.menus.rateUsMenu.SetActive(false);
		controller.gameControllerMenu = menu;
	}

	static void BuildTutorial(GameObject camera)
	{
		GameControllerTutorial controller = Add<GameControllerTutorial>("GameControllerTutorial", null);
		controller.menuManager = Add<MenuManager>("MenuManager", null);

		controller.game = Make("Game", null);
		// The background sits at z = 1 and the hidden objects at z = 0. Physics2D.Raycast returns
		// the lowest z first, so a tap on a hidden object hits it and not the background.
		GameObject background = Make("Background", controller.game.transform, typeof(BoxCollider2D));
		background.transform.position = new Vector3(0, 0, 1);
		GameObject hiddenObjects = Make("HiddenObjects", controller.game.transform);
		hiddenObjects.tag = "HiddenObjects";
		//around the picture's edge, clear of its middle where the gestures are made
		Vector3[] spots = { new Vector3(-6, 3, 0), new Vector3(6, 3, 0), new Vector3(-6, -3, 0), new Vector3(6, -3, 0), new Vector3(-3, 3.5f, 0), new Vector3(3, -3.5f, 0) };
		// Hidden object i takes spots[i], so HiddenObjects.txt may list at most six names for the
		// tutorial. A seventh would index past the array.
		controller.hiddenObjectsInThisGame = AddHiddenObjects("Tutorial", hiddenObjects.transform, i => spots[i]);

		Transform gamePlay = Make("GamePlayMenu", null).transform;
		controller.items = new ItemsTutorial();
		controller.items.item1AnimHolder = Add<Animation>("Item1", gamePlay).gameObject;
		controller.items.item2AnimHolder = Add<Animation>("Item2", gamePlay).gameObject;
		controller.items.item3AnimHolder = Add<Animation>("Item3", gamePlay).gameObject;
		controller.items.item1text = Label("Item1Text", controller.items.item1AnimHolder.transform);
		controller.items.item2text = Label("Item2Text", controller.items.item2AnimHolder.transform);
		controller.items.item3text = Label("Item3Text", controller.items.item3AnimHolder.transform);
		controller.combos = new CombosTutorial { comboFull = Add<Image>("ComboFull", gamePlay) };
		controller.hints = new HintTutorial
		{
			coinsForHintText = Label("CoinsForHint", gamePlay),
			btnHint = Add<Button>("HintButton", gamePlay),
			lostCoinsAnimator = Add<Animator>("LostCoins", gamePlay)
		};
		controller.bingos = new BingoTutorial();
		// The pause menu is built inactive.
		controller.menus = new MenusTutorial { gamePlayMenu = gamePlay.gameObject, pauseMenu = Add<Animator>("PauseMenu", null, false).gameObject };

		GameObject blackBackground = Make("BlackBackground", null, typeof(CanvasGroup));
		// TutorialMenu shares its object with a Text, which its OnEnable fills. The cutout circle
		// lives under the black background, which starts hidden.
		TutorialMenu tutorialMenu = Make("TutorialMenu", null, typeof(TutorialMenu), typeof(Text)).GetComponent<TutorialMenu>();
		tutorialMenu.cutoutCircleAnimator = Make("CutoutCircle", blackBackground.transform, typeof(RectTransform), typeof(Animator)).GetComponent<Animator>();
		blackBackground.SetActive(false);
		controller.firstOtherRunElements = new FirstOtherRunElements { tutorialMenu = tutorialMenu.gameObject, blackBackground = blackBackground, tutorialMenus = new GameObject[0] };

		Transform pooler = Add<HintObjectPooler>("HintObjectPooler", null).transform;
		// Two pooled hints, tagged "Hint", start inactive, so the pooler sees both as free.
		for (int hint = 1; hint <= 2; hint++)
		{
			GameObject pooledHint = Make("Hint" + hint, pooler);
			pooledHint.tag = "Hint";
			pooledHint.SetActive(false);
		}

		// The tutorial zoom script starts disabled, and TutorialMenu turns it on or off as the
		// phases change. CameraZoom shares the camera object and reads its Camera.
		CameraZoomTutorial cameraZoomTutorial = camera.AddComponent<CameraZoomTutorial>();
		cameraZoomTutorial.gameController = controller;
		cameraZoomTutorial.background = background;
		cameraZoomTutorial.enabled = false;
		controller.cameraZoomScript = camera.AddComponent<CameraZoom>();

		TutorialFocusElementMover mover = Make("TutorialFocus", null, typeof(RectTransform), typeof(Animator), typeof(TutorialFocusElementMover)).GetComponent<TutorialFocusElementMover>();
		mover.gameController = controller;
		mover.tutorialFocusAnimator = Add<Animator>("FocusAnimation", null);
		mover.tapHandAnimator = Add<Animator>("TapHand", null, false);
		mover.positionForTapHand = Make("TapHandPosition", null).transform;
		// The tap hand sits just off the first hidden-object spot, at (-5.5, 2.5, 0).
		mover.positionForTapHand.position = spots[0] + new Vector3(0.5f, -0.5f, 0);
	}
}

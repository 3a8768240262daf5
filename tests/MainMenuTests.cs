/*
 * Builds the MainMenu scene from chosen saved values and checks level unlocking, star and point
 * texts, the character and rate-us menus, and that LoadLevel asks for the Loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MainMenuTests : SceneTest
{
	static GameControllerMainMenu MainMenu { get { return The<GameControllerMainMenu>(); } }
	static GameObject CharacterMenu { get { return The<GameControllerMenu>().menus.characterMenu; } }

	[Fact]
	public void LevelTwoUnlocksAfterThreeStarsAndPlayAsksForIt()
	{
		// Four stars in level one are over the three that level two needs; the single star in
		// level two keeps level three locked.
		GeneralSettings.starsWonInLevel = new[] { 4, 1, 0, 0, 0, 0, 0, 0, 0 };
		GeneralSettings.points = new[] { 25000, 12000, 0, 0, 0, 0, 0, 0, 0 };
		// A leftover key, so the assertion after LoadLevel shows that the list is emptied.
		GeneralSettings.keysToRepeat.Add("Books");
		string log = Logged(() =>
		{
			Scenes.Load("MainMenu");
			// Three seconds are 180 frames of FrameTime, long enough for the unlock's sound,
			// animation and scroll.
			Engine.Run(3);
		});

		Assert.Contains("Flurry event: world 1 level 2", log);
		Assert.Equal(1, PlayerPrefs.All["levelTwoUnlocked"]);
		Assert.Equal(2, PlayerPrefs.All["numberOfUnlockedLevelInWorldOne"]);
		Assert.True(Get<AudioSource>("SoundLevelUnlock").isPlaying);
		Assert.Equal("Base Layer.UnlockLevels", MainMenu.levels[1].transform.GetChild(0).GetComponent<Animator>().stateName);
		// The container sits at the negated local position of its second page, so the menu has
		// scrolled to level two.
		Assert.Equal(-1000, MainMenu._horizontalScrollSnap.ScreensContainer.localPosition.x);
		Assert.False(MainMenu.locks[0].activeSelf);
		Assert.True(MainMenu.playButtons[0].activeSelf && MainMenu.starsInfoCards[0].activeSelf && MainMenu.nextStarInfoCards[0].activeSelf);
		// Level three's text asks for three stars less the one won in level two, which gives 2.
		Assert.Equal("You need 2 stars to unlock this level", MainMenu.unlockNextLevelText[1].text);
		Assert.Equal("Locked", MainMenu.unlockNextLevelText[2].text);
		// Stars come every 10,000 points: 25,000 is 5,000 short of 30,000 and 12,000 is 8,000
		// short of 20,000, with the comma from the invariant culture.
		Assert.Equal("Points to next star:5,000", MainMenu.pointsToNextStarText[0].text);
		Assert.Equal("Points to next star:8,000", MainMenu.pointsToNextStarText[1].text);
		Assert.Equal("4/5", MainMenu.numberOfStars[0].text);
		// With four stars, child 3 of the big stars is on and child 4 stays off.
		Assert.True(MainMenu.mainMenuLevelOneBigStars[0].transform.GetChild(3).gameObject.activeSelf);
		Assert.False(MainMenu.mainMenuLevelOneBigStars[0].transform.GetChild(4).gameObject.activeSelf);

		Player.Click("GameControllerMainMenu.LoadLevel", "1");
		Assert.Empty(GeneralSettings.keysToRepeat);
		Assert.Equal(1, GeneralSettings.currentLevel);
		Assert.True(Get<AudioSource>("SoundClick").isPlaying);
		Assert.Equal("Loading", SceneManager.sceneAskedFor);
	}

	[Theory]
	[InlineData(0, "You need 3 stars to unlock this level")]
	[InlineData(1, "You need 2 stars to unlock this level")]
	[InlineData(2, "You need 1 star to unlock this level")]
	public void TheNextLevelSaysTheStarsItNeedsAndTheRestAreLocked(int stars, string unlockText)
	{
		GeneralSettings.starsWonInLevel[0] = stars;
		Scenes.Load("MainMenu");
		Engine.Frame(Engine.FrameTime);

		// The text under index 0 counts the stars level one still needs, three less the stars won,
		// so 2 stars gives "1 star".
		Assert.Equal(unlockText, MainMenu.unlockNextLevelText[0].text);
		Assert.Equal("Locked", MainMenu.unlockNextLevelText[1].text);
		Assert.True(MainMenu.locks[0].activeSelf);
		Assert.Equal(0, Variables.isLevelUnlocked[1]);
	}

	[Theory]
	[InlineData(1000, "Points to next star:9,000")]
	[InlineData(12000, "Points to next star:8,000")]
	[InlineData(23000, "Points to next star:7,000")]
	[InlineData(34000, "Points to next star:6,000")]
	[InlineData(45000, "Points to next star:5,000")]
	[InlineData(50000, "You won all stars")]
	public void PointsToTheNextStarCountToTheNextThreshold(int points, string text)
	{
		GeneralSettings.points[0] = points;
		Scenes.Load("MainMenu");
		Engine.Frame(Engine.FrameTime);

		Assert.Equal(text, MainMenu.pointsToNextStarText[0].text);
		// Only 50,000 points turn the fresh game's zero stars into five here; lower totals leave
		// the count at zero.
		Assert.Equal(points >= 50000 ? 5 : 0, GeneralSettings.starsWonInLevel[0]);
	}

	[Theory]
	[InlineData(8, 30, "Hello! You have 5 stars left to unlock the new world! You're very close!", "isCharacterMenuShown1x")]
	[InlineData(9, 34, "Hi! You have 1 star left to unlock the new world! Keep playing!", "isCharacterMenuShown2x")]
	public void UnlockingLevelEightOrNineOpensTheCharacterMenu(int level, int starsInWorldOne, string message, string shownPref)
	{
		// Opens every level before the one under test; level 8 then shows the first message and
		// level 9, with that message marked as shown, the second.
		for (int open = 0; open < level - 1; open++)
			Variables.isLevelUnlocked[open] = 1;
		Variables.isCharacterMenuShown1x = level == 9 ? 1 : 0;
		GeneralSettings.numberOfUnlockedLevelInWorldOne = level - 1;
		// Three stars on the level before the tested one are what unlock the tested level.
		GeneralSettings.starsWonInLevel[level - 2] = 3;
		GeneralSettings.starsInWorld[0] = starsInWorldOne;
		Scenes.Load("MainMenu");
		// The character menu is still closed after two seconds and open by 2.2, so it waits for
		// the unlock to play out.
		Engine.Run(2);
		Assert.False(CharacterMenu.activeSelf);

		Engine.Run(0.2f);
		Assert.True(CharacterMenu.activeSelf);
		Assert.Equal(message, Get<UnityEngine.UI.Text>("CharacterMenu").text);
		Assert.False(Shown("SettingsSubMenu"));
		Assert.Equal(1, PlayerPrefs.All[shownPref]);
	}

	[Fact]
	public void ThirtyFiveStarsInWorldOneOpenTheThirdMessage()
	{
		Variables.isLevelUnlocked[1] = 1;
		GeneralSettings.numberOfUnlockedLevelInWorldOne = 2;
		GeneralSettings.starsInWorld[0] = 35;
		Scenes.Load("MainMenu");
		Engine.Run(1.1f);

		Assert.Equal(LanguageManager.characterMenuShow3, Get<UnityEngine.UI.Text>("CharacterMenu").text);
		Assert.Equal(Enums.CharacterMenuPhases.SHOW_3, CharacterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
		Assert.Equal(1, PlayerPrefs.All["isCharacterMenuShown3x"]);
	}

	[Theory]
	[InlineData(0, true)]
	[InlineData(1, false)]
	public void RemindMeLaterOpensTheRateUsMenuOnce(int rateUsShownBefore, bool opens)
	{
		// Remind-me-later opens the rate-us menu only when it has not been shown; both cases end
		// with it marked as shown and the character menu closed.
		GeneralSettings.remindMeLater = 1;
		GeneralSettings.rateUsOneShown = rateUsShownBefore;
		GeneralSettings.starsWonInLevel[0] = 3;
		Scenes.Load("MainMenu");
		Engine.Run(2.2f);

		Assert.Equal(opens, Shown("RateUsMenu"));
		Assert.Equal(1, GeneralSettings.rateUsOneShown);
		Assert.False(CharacterMenu.activeSelf);
	}
}

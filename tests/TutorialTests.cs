/*
 * Plays the Tutorial scene's finding, combo, hint and pause rules: found objects score 100 times a
 * combo that grows with each quick find, hints come from a pool and cost coins, and pause waits
 * for its animation before hiding the game.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TutorialTests : SceneTest
{
	static GameControllerTutorial Tutorial { get { return The<GameControllerTutorial>(); } }

	public TutorialTests()
	{
		Scenes.Load("Tutorial");
		Engine.Frame(Engine.FrameTime);
	}

	static string[] ItemTexts()
	{
		return new[] { Tutorial.items.item1text.text, Tutorial.items.item2text.text, Tutorial.items.item3text.text };
	}

	[Fact]
	public void FindingTheListedObjectsScoresWithTheComboAndListsTheNext()
	{
		// The list starts with the first three objects, and each find moves the next object into
		// its slot.
		Assert.Equal(new[] { "Lock", "Diamond", "Dates" }, ItemTexts());
		Player.Click("MenuManager.CloseMenu", "TutorialMenu");
		Player.Tap("Lock");
		Player.Tap("Diamond");

		Assert.False(Shown("Lock") || Shown("Diamond"));
		Assert.Equal(new[] { "Crystal Ball", "Books", "Dates" }, ItemTexts());
		// Two quick finds score 100 at 1x and 200 at 2x.
		Assert.Equal(300, GeneralSettings.pointsSum);

		// The object is named Cristal Ball, unlike its listed word Crystal Ball.
		foreach (string name in new[] { "Dates", "Cristal Ball", "Books", "Snake" })
			Player.Tap(name);
		//1x, 2x, 3x, 4x, 5x, then 6x stays
		Assert.Equal(100 + 200 + 300 + 400 + 500 + 600, GeneralSettings.pointsSum);
		// Once no objects are left to list, all three slots are empty.
		Assert.Equal(new[] { "", "", "" }, ItemTexts());
		Assert.Equal("ItemsDisapearAnimation", Get<Animation>("Item1").clipPlayed);
	}

	[Fact]
	public void TheComboRunsOutOverThreeSeconds()
	{
		Player.Tap("Lock");
		Engine.Run(1.5f);
		// After 1.5 of the combo's 3 seconds, about half of the bar is left.
		Assert.InRange(Tutorial.combos.comboFull.fillAmount, 0.45f, 0.55f);

		// By 3.1 seconds the combo has run out, so the Diamond scores only 100, for 200 in all.
		Engine.Run(1.6f);
		Player.Tap("Diamond");
		Assert.Equal(200, GeneralSettings.pointsSum);
	}

	[Fact]
	public void AHintDuringTheLessonsFocusesTheDiamondUntilAnObjectIsFound()
	{
		// During the lessons a hint shows "-50" coins, places Hint1 on the Diamond, darkens the
		// screen with a cutout at the Diamond's viewport point and disables the button.
		Player.Click("GameControllerTutorial.Hint", null);

		Assert.Equal("-50", Tutorial.hints.coinsForHintText.text);
		Assert.Equal("Base Layer.LoseCoins", Tutorial.hints.lostCoinsAnimator.stateName);
		Assert.True(Shown("Hint1"));
		Assert.Equal(Player.Find("Diamond").transform.position, Player.Find("Hint1").transform.position);
		Assert.True(Shown("BlackBackground") && Get<CanvasGroup>("BlackBackground").blocksRaycasts);
		Assert.Equal((Vector2)Camera.main.WorldToViewportPoint(Player.Find("Diamond").transform.position), Get<RectTransform>("CutoutCircle").anchorMin);
		Assert.False(Tutorial.hints.btnHint.interactable);

		// A second hint while the first is on shows nothing more.
		Player.Click("GameControllerTutorial.Hint", null);
		Assert.False(Shown("Hint2"));

		// Finding any object, here the Lock rather than the hinted Diamond, ends the hint and
		// gives the button back.
		Player.Tap("Lock");
		Assert.False(Shown("Hint1"));
		Assert.True(Tutorial.hints.btnHint.interactable);
	}

	[Fact]
	public void AHintAfterTheLessonsZoomsOutFirstThenShowsAFindableObject()
	{
		Player.Click("MenuManager.CloseMenu", "TutorialMenu");
		// Skips the lessons and finds the Lock, then fakes a zoomed-in camera at size 2.5.
		Get<TutorialMenu>("TutorialMenu").TutorialPhases = Enums.TutorialPhases.DEFAULT;
		Player.Tap("Lock");
		Variables.isZoomedIn = true;
		Camera.main.orthographicSize = 2.5f;

		Player.Click("GameControllerTutorial.Hint", null);
		// The hint waits for the zoom-out; 0.6 seconds later the camera is back at 5.1 and Hint1
		// is on the Diamond, with no dark background outside the lessons.
		Assert.False(Shown("Hint1"));

		Engine.Run(0.6f);
		Assert.Equal(5.1f, Camera.main.orthographicSize);
		Assert.False(Variables.isZoomedIn);
		Assert.True(Shown("Hint1"));
		Assert.Equal(Player.Find("Diamond").transform.position, Player.Find("Hint1").transform.position);
		Assert.False(Shown("BlackBackground"));
	}

	[Fact]
	public void NoHintWhenThePoolIsUsedUp()
	{
		// With both pooled hints in use the pool returns null, so no hint starts and the button
		// stays usable.
		Player.Find("Hint1").SetActive(true);
		Player.Find("Hint2").SetActive(true);
		Player.Click("GameControllerTutorial.Hint", null);

		Assert.False(Tutorial.hints.hintOn);
		Assert.True(Tutorial.hints.btnHint.interactable);
	}

	[Fact]
	public void PauseStopsTheGameAfterItsAnimationAndResumeRestartsIt()
	{
		// Pausing stops the game at once, but the Game object stays shown for the 0.5-second mark
		// and is hidden by 1.1 seconds, when the menu music takes over.
		Player.Click("GameControllerTutorial.PauseGame", null);
		Assert.True(Shown("PauseMenu"));
		Assert.False(Variables.startGame);
		Engine.Run(0.5f);
		Assert.True(Shown("Game"));

		Engine.Run(0.6f);
		Assert.False(Shown("Game"));
		Assert.True(Get<AudioSource>("BackgroundMenuMusic").isPlaying);
		Assert.False(Get<AudioSource>("BackgroundMusic").isPlaying);

		// One frame after resuming, the game object, flags and game music are all back.
		Player.Click("GameControllerTutorial.ResumeGame", null);
		Engine.Frame(Engine.FrameTime);
		Assert.False(Shown("PauseMenu"));
		Assert.True(Shown("Game") && Variables.startGame);
		Assert.False(Variables.pauseOn);
		Assert.True(Get<AudioSource>("BackgroundMusic").isPlaying);
		Assert.False(Get<AudioSource>("BackgroundMenuMusic").isPlaying);
	}

	[Fact]
	public void ResumingBeforeThePauseAnimationEndsKeepsTheGameGoing()
	{
		// Resuming halfway through the pause animation keeps the game shown even after the time it
		// would have been hidden.
		Player.Click("GameControllerTutorial.PauseGame", null);
		Engine.Run(0.5f);
		Player.Click("GameControllerTutorial.ResumeGame", null);
		Engine.Run(1f);

		Assert.True(Shown("Game") && Variables.startGame);
		Assert.True(Get<AudioSource>("BackgroundMusic").isPlaying);
	}
}

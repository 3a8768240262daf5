/*
 * Loads the level scenes and checks that each lists its hidden objects one at a time, that only
 * the listed object can be found, that taps elsewhere change nothing, and which world two levels
 * make AssetsController check the next scene's asset.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelsTests : SceneTest
{
	static GameControllerBaseClass Controller { get { return The<GameControllerBaseClass>(); } }

	[Fact]
	public void EveryLevelListsItsObjectsInOrderAndFindsThemOneByOne()
	{
		for (int level = 1; level <= 10; level++)
		{
			Scenes.Load("Level" + level);
			// One frame runs every Start, so the list and the item text are set before they are
			// read.
			Engine.Frame(Engine.FrameTime);

			foreach (GameObject hiddenObject in Controller.hiddenObjectsInThisGame)
			{
				string word = hiddenObject.GetComponent<HiddenObject>().translatedWord;
				Assert.False(string.IsNullOrEmpty(word), "Level" + level + " " + hiddenObject.name);
				Assert.Equal(word, Controller.itemText.text);
				// The listed object is the only one that is both active and has an enabled
				// collider, so it is the only one a tap can find.
				Assert.Equal(new[] { hiddenObject }, Controller.hiddenObjectsInThisGame.Where(o => o.activeSelf && o.GetComponent<Collider2D>().enabled));

				Player.Tap(hiddenObject.name);
				Assert.False(hiddenObject.activeSelf);
			}
			// Once the last object is found, no word is left to show.
			Assert.Equal("", Controller.itemText.text);
		}
	}

	[Fact]
	public void ATapOnEmptySpaceOrOnAnObjectNotYetListedChangesNothing()
	{
		Scenes.Load("Level1");
		Engine.Frame(Engine.FrameTime);

		Player.Tap("Pineapple");
		// The screen's centre maps to the camera's position, where no findable object sits.
		Engine.Frame(Engine.FrameTime, new Touch { position = new Vector2(Screen.width / 2f, Screen.height / 2f), phase = TouchPhase.Began });

		Assert.Equal("Books", Controller.itemText.text);
		Assert.True(Shown("Books") && Get<Collider2D>("Books").enabled);
		Assert.True(Shown("Pineapple"));
		Assert.False(Get<Collider2D>("Pineapple").enabled);
		// All 44 entries stay in the dictionary when nothing is found.
		Assert.Equal(44, Controller.hiddenObjectsDictionary.Count);
	}

	[Theory]
	[InlineData(5, 1, "AssetsController: checked SCENE asset 6")]
	[InlineData(6, 1, "AssetsController: checked SCENE asset 7")]
	[InlineData(7, 1, "AssetsController: checked SCENE asset 8")]
	[InlineData(8, 1, "AssetsController: checked SCENE asset 9")]
	[InlineData(9, 1, "AssetsController: checked SCENE asset 10")]
	[InlineData(7, 2, null)]
	public void AWorldTwoLevelsFirstGameChecksTheNextScenesAsset(int level, int gameNumber, string check)
	{
		// Each case plays world two's level 3: in its first game, level N checks asset N + 1
		// (level 5 checks 6), and in the second game no asset is checked.
		GeneralSettings.world2CurrentLevel = 3;
		GeneralSettings.world2GameNumberInLevel[3] = gameNumber;
		string log = Logged(() => Scenes.Load("Level" + level));

		if (check == null)
			Assert.DoesNotContain("AssetsController", log);
		else
			Assert.Contains(check, log);
	}
}

/*
 * Builds the Worlds scene from chosen star counts and checks that world two unlocks at 35 stars in
 * world one with its sound and animation, stays locked below that, and shows its card at once when
 * it was already unlocked.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class WorldsTests : SceneTest
{
	static GameControllerWorlds Worlds { get { return The<GameControllerWorlds>(); } }

	[Fact]
	public void WorldTwoUnlocksOnceWorldOneHasThirtyFiveStars()
	{
		// Seven levels of five stars make 35 of world one's 45; world two's count is out of 50.
		GeneralSettings.starsWonInLevel = new[] { 5, 5, 5, 5, 5, 5, 5, 0, 0 };
		GeneralSettings.numberOfUnlockedLevelInWorldOne = 9;
		Scenes.Load("Worlds");
		// At 1.5 seconds the unlock is saved and its sound plays, but the play button is still
		// hidden.
		Engine.Run(1.5f);

		Assert.Equal("35/45", Worlds.starsInWorlds.worldOneStars.text);
		Assert.Equal("0/50", Worlds.starsInWorlds.worldTwoStars.text);
		Assert.Equal(1, PlayerPrefs.All["worldTwoUnlocked"]);
		Assert.True(Get<AudioSource>("SoundLevelUnlock").isPlaying);
		Assert.False(Worlds.playButtons[0].activeSelf);

		// By three seconds the card and play button show and the scroll has moved to the second
		// world's page at -1000.
		Engine.Run(1.5f);
		Assert.False(Worlds.lockInfo[0].activeSelf);
		Assert.True(Worlds.starsCard[0].activeSelf);
		Assert.True(Worlds.playButtons[0].activeSelf);
		Assert.Equal(-1000, Worlds.scrollTransform.anchoredPosition.x);
	}

	[Fact]
	public void BelowThirtyFiveStarsWorldTwoStaysLocked()
	{
		// Eight levels at five and one at four give 34, one short of the unlock.
		GeneralSettings.starsWonInLevel = new[] { 5, 5, 5, 5, 5, 5, 4, 5, 5 };
		GeneralSettings.numberOfUnlockedLevelInWorldOne = 7;
		Scenes.Load("Worlds");
		Engine.Run(3);

		Assert.Equal("34/45", Worlds.starsInWorlds.worldOneStars.text);
		Assert.True(Worlds.lockInfo[0].activeSelf);
		Assert.False(Worlds.playButtons[0].activeSelf);
		Assert.Equal(0, Variables.isWorldUnlocked[1]);
		Assert.False(PlayerPrefs.All.ContainsKey("worldTwoUnlocked"));
	}

	[Theory]
	[InlineData(0, 0f)]
	[InlineData(1, -1000f)]
	public void AnUnlockedWorldShowsItsCardAtOnce(int currentWorld, float scrolledTo)
	{
		// An already unlocked world skips the unlock sound; the scroll goes straight to the
		// current world, 0 for the first and -1000 for the second.
		Variables.isWorldUnlocked[1] = 1;
		GeneralSettings.currentWorld = currentWorld;
		Scenes.Load("Worlds");
		Engine.Frame(Engine.FrameTime);

		Assert.False(Worlds.lockInfo[0].activeSelf);
		Assert.True(Worlds.playButtons[0].activeSelf);
		Assert.Equal("Base Layer.UnlockedLevelAnimation", Worlds.imageAnimator[0].stateName);
		Assert.Equal(scrolledTo, Worlds.scrollTransform.anchoredPosition.x);
		Assert.False(Get<AudioSource>("SoundLevelUnlock").isPlaying);
	}
}

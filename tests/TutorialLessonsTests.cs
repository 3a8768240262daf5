/*
 * Plays the Tutorial scene's lessons, in which each pinch or drag with TutorialMenu closed zooms
 * in, pans or zooms out and reopens the menu with the next sentence, then checks that panning
 * stays on the background and that the focus and tap hand reach the first object.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TutorialLessonsTests : SceneTest
{
	static TutorialMenu Menu { get { return Get<TutorialMenu>("TutorialMenu"); } }

	public TutorialLessonsTests()
	{
		// Each test starts from the loaded scene after one frame, so every Start has run.
		Scenes.Load("Tutorial");
		Engine.Frame(Engine.FrameTime);
	}

	static void CloseTheMenu()
	{
		Player.Click("MenuManager.CloseMenu", "TutorialMenu");
	}

	static void AssertTheMenuSays(string sentence)
	{
		Assert.True(Shown("TutorialMenu"));
		Assert.Equal(sentence, Get<Text>("TutorialMenu").text);
	}

	[Fact]
	public void TheLessonsZoomInPanAndZoomBackOut()
	{
		// With the menu still open the pinch leaves the camera at its full 5.1.
		Player.Pinch();
		Engine.Run(1);
		Assert.Equal(5.1f, Camera.main.orthographicSize);

		CloseTheMenu();
		Player.Pinch();
		Engine.Run(1);
		Assert.Equal(2.5f, Camera.main.orthographicSize);
		AssertTheMenuSays(LanguageManager.tutorialSentenceZoomIn);

		CloseTheMenu();
		// Dragging right and up moves the camera left and down, against the finger.
		Player.Drag(200, 100);
		Engine.Run(1);
		Assert.True(Camera.main.transform.position.x < -0.5f && Camera.main.transform.position.y < -0.2f);
		AssertTheMenuSays(LanguageManager.tutorialSentencePan);

		CloseTheMenu();
		Player.Pinch();
		Engine.Run(1);
		// Zooming out restores both the size and the camera's centre at (0, 0, -10).
		Assert.Equal(5.1f, Camera.main.orthographicSize);
		Assert.Equal(new Vector3(0, 0, -10), Camera.main.transform.position);
		AssertTheMenuSays(LanguageManager.tutorialSentenceZoomOut);

		CloseTheMenu();
		// After the fourth close the lessons are over: the phase is back to DEFAULT, the counter
		// stands at 4 and the zoom script is off, so a pinch neither zooms nor reopens the menu.
		Assert.Equal(Enums.TutorialPhases.DEFAULT, Menu.TutorialPhases);
		Assert.Equal(4, Menu.Counter);
		Assert.False(Camera.main.GetComponent<CameraZoomTutorial>().enabled);
		Player.Pinch();
		Engine.Run(1);
		Assert.Equal(5.1f, Camera.main.orthographicSize);
		Assert.False(Shown("TutorialMenu"));
	}

	[Fact]
	public void ThePanNeverLeavesTheBackground()
	{
		CloseTheMenu();
		Player.Pinch();
		Engine.Run(1);
		CloseTheMenu();

		// A drag far past the edge leaves the camera where its view's left edge meets the
		// background's left and its top meets the background's top; halfWidth follows the stub
		// camera's aspect rule.
		Player.Drag(3000, -3000);
		Bounds background = Get<BoxCollider2D>("Background").bounds;
		Vector3 camera = Camera.main.transform.position;
		float halfHeight = Camera.main.orthographicSize, halfWidth = halfHeight * Screen.width / Screen.height;
		Assert.Equal(background.min.x + halfWidth, camera.x, 3);
		Assert.Equal(background.max.y - halfHeight, camera.y, 3);
	}

	[Fact]
	public void TheFocusMovesOverTheFirstObjectThenTheTapHandShows()
	{
		// Five seconds give the focus time to move and the hand time to appear.
		Player.Click("TutorialFocusElementMover.StartMoveFocusToObject", null);
		Engine.Run(5);

		Vector3 lockSpot = Camera.main.WorldToViewportPoint(Player.Find("Lock").transform.position);
		RectTransform focus = Get<RectTransform>("TutorialFocus");
		Assert.Equal("Base Layer.MaskHoleAnimation2", Get<Animator>("TutorialFocus").stateName);
		// The focus hole sits within 0.06 across and 0.1 up of the Lock's viewport point and has
		// no size.
		Assert.InRange(focus.anchorMin.x, lockSpot.x - 0.06f, lockSpot.x + 0.06f);
		Assert.InRange(focus.anchorMin.y, lockSpot.y - 0.1f, lockSpot.y + 0.1f);
		Assert.Equal(focus.anchorMin, focus.anchorMax);
		Assert.All(The<GameControllerTutorial>().hiddenObjectsInThisGame, hiddenObject => Assert.True(hiddenObject.GetComponent<Collider2D>().enabled));
		Assert.True(Shown("TapHand"));
		Assert.Equal(Player.Find("TapHandPosition").transform.position, Player.Find("TapHand").transform.position);
		Assert.Equal("Base Layer.TutorialMoveHand", Get<Animator>("TapHand").stateName);
	}
}

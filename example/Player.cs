// The player's side of the example: taps, gestures and button clicks fed to the engine stand-in, and what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Player
{
	/// <summary>
	/// Computed once, on the class's first use, from the screen size at that moment. Pinch and Drag
	/// both start from this point, so on an 800×600 screen they start at (400, 300).
	/// </summary>
	static readonly Vector2 centre = new Vector2(Screen.width / 2f, Screen.height / 2f);

	/// <summary>The scene object named name, spaces at the ends of both names set aside.</summary>
	public static GameObject Find(string name)
	{
		// Both sides are trimmed, so "Lock " matches an object named "Lock". When several objects
		// share a name, such as the "PlayButton" objects, the first one in Engine.Objects order is
		// returned.
		GameObject found = Engine.Objects.FirstOrDefault(o => o.name.Trim() == name.Trim());
		if (found == null)
			throw new ArgumentException("no object named " + name);
		return found;
	}

	static Touch Finger(int id, float x, float y, TouchPhase phase)
	{
		return new Touch { fingerId = id, position = new Vector2(x, y), phase = phase };
	}

	static TouchPhase Phase(int step, int last)
	{
		// Step 0 is Began, the step equal to last is Ended, and every step between them is Moved.
		// Tap passes last = 1, so its two steps are Began and then Ended, with no Moved.
		return step == 0 ? TouchPhase.Began : step == last ? TouchPhase.Ended : TouchPhase.Moved;
	}

	/// <summary>A finger down and up on the screen where the object is.</summary>
	public static void Tap(string name)
	{
		// Maps the object's world position to the viewport and then scales it to pixels. The
		// finger goes down and up on that spot over two frames.
		Vector3 viewport = Camera.main.WorldToViewportPoint(Find(name).transform.position);
		for (int step = 0; step <= 1; step++)
			Engine.Frame(Engine.FrameTime, Finger(0, viewport.x * Screen.width, viewport.y * Screen.height, Phase(step, 1)));
	}

	/// <summary>Two fingers spreading apart around the screen's centre.</summary>
	public static void Pinch()
	{
		for (int step = 0; step <= 6; step++)
		{
			// The spread grows by 25 px per step, from 150 to 300. The fingers therefore start 300
			// px apart and end 600 px apart, across seven frames.
			float spread = 150 + 25 * step;
			Engine.Frame(Engine.FrameTime, Finger(0, centre.x - spread, centre.y, Phase(step, 6)), Finger(1, centre.x + spread, centre.y, Phase(step, 6)));
		}
	}

	/// <summary>One finger from the screen's centre, moved by (dx, dy) pixels.</summary>
	public static void Drag(float dx, float dy)
	{
		// Uses eleven frames, moving a tenth of the distance each step. With Drag(100, 0), step 5
		// puts the finger at centre.x + 50.
		for (int step = 0; step <= 10; step++)
			Engine.Frame(Engine.FrameTime, Finger(0, centre.x + dx * step / 10, centre.y + dy * step / 10, Phase(step, 10)));
	}

	/// <summary>A button's OnClick: Component.Method, with an int or a scene object's name as its argument.</summary>
	public static void Click(string handler, string argument)
	{
		// "GameControllerMenu.ShowRateUsMenu" splits into a class name and a method name. The
		// first MonoBehaviour whose class name matches is used. A handler with no dot, or with
		// more than one, gives no method and throws.
		string[] names = handler.Split('.');
		MonoBehaviour component = Engine.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).FirstOrDefault(c => c.GetType().Name == names[0]);
		MethodInfo method = (component != null && names.Length == 2) ? component.GetType().GetMethod(names[1]) : null;
		if (method == null)
			throw new ArgumentException("no button handler " + handler);
		// A null argument calls the method with no arguments. Text that parses as an int is passed
		// as that int, so "5" is never looked up as an object name. Any other text goes to Find,
		// which throws if no object has that name.
		object[] arguments = argument == null ? new object[0] : new[] { int.TryParse(argument, out int number) ? number : (object)Find(argument) };
		method.Invoke(component, arguments);
	}

	public static string Show()
	{
		var lines = new List<string>();
		// Only objects active in the hierarchy are listed, in Engine.Objects order, one line each.
		// Each line is the object's path plus the non-null descriptions of its components, joined
		// by " | ".
		foreach (GameObject shown in Engine.Objects.Where(o => o.activeInHierarchy))
		{
			string[] parts = shown.GetComponents<Component>().Select(Describe).Where(part => part != null).ToArray();
			lines.Add(PathOf(shown.transform) + (parts.Length > 0 ? ": " + string.Join(" | ", parts) : ""));
		}
		lines.Add("points: " + GeneralSettings.pointsSum);
		lines.Add("PlayerPrefs: " + string.Join(", ", PlayerPrefs.All.Select(pref => pref.Key + "=" + pref.Value)));
		lines.Add("scene asked for: " + (SceneManager.sceneAskedFor ?? "none"));
		return string.Join(Environment.NewLine, lines);
	}

	static string PathOf(Transform transform)
	{
		// Walks the parents up to the root, so a label under the stars card of world two prints as
		// "WorldsContainer/World2/StarsCard/Stars" below its root.
		return transform.parent == null ? transform.name : PathOf(transform.parent) + "/" + transform.name;
	}

	static string Describe(Component component)
	{
		// The cases are tried in order. A collider always reports its on or off state first. After
		// that, any other disabled component deriving from Behaviour reports "<type> off" before
		// its own case is reached.
		switch (component)
		{
			case Collider2D collider:
				return collider.enabled ? "collider on" : "collider off";
			case Behaviour behaviour when !behaviour.enabled:
				return behaviour.GetType().Name + " off";
			case Text text:
				return "\"" + text.text + "\"";
			case Image image:
				return "fill " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture);
			case Button button:
				return button.interactable ? "interactable" : "not interactable";
			case AudioSource sound:
				// Show drops null parts, so a silent sound, an unplayed animation and a group that
				// doesn't block raycasts add nothing to the line.
				return sound.isPlaying ? "sound playing" : null;
			case Animator animator:
				return "animator " + animator.stateName;
			case Animation animation:
				return animation.clipPlayed == null ? null : "animation " + animation.clipPlayed;
			case CanvasGroup group:
				return group.blocksRaycasts ? "blocks raycasts" : null;
			case Camera camera:
				return "camera size " + camera.orthographicSize.ToString("0.##", CultureInfo.InvariantCulture) + " at " + camera.transform.position;
			// Anchors other than the centre are shown in place of the position. A rect anchored at
			// (0.5, 0.5) and placed at (0, 0) shows nothing.
			case RectTransform rect when rect.anchorMin.x != 0.5f || rect.anchorMin.y != 0.5f:
				return "anchors " + rect.anchorMin;
			case RectTransform rect when rect.anchoredPosition.x != 0 || rect.anchoredPosition.y != 0:
				return "at " + rect.anchoredPosition;
		}
		return null;
	}
}

// Stand-in for the Unity engine: time, screen and touch input (the mouse follows the first touch, as on a phone).
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static double timeAsDouble { get; internal set; }
	}

	public static class Screen
	{
		/// <summary>
		/// Unity reports the real display size, but this stub always gives 1920 by 1080.
		/// </summary>
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		static Touch[] touches = new Touch[0];

		public static bool multiTouchEnabled;
		public static Vector3 mousePosition { get; private set; }
		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && touchCount > 0 && touches[0].phase == TouchPhase.Began;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && touchCount > 0 && (touches[0].phase == TouchPhase.Ended || touches[0].phase == TouchPhase.Canceled);
		}

		internal static void Feed(Touch[] frameTouches)
		{
			touches = frameTouches;
			if (touchCount > 0)
				mousePosition = touches[0].position;
		}
	}
}

// Not Unity's API: the stand-in's own loop, which the example and the tests drive in the engine's place:
// a fresh scene, its loading (Awake and OnEnable), and frames of a given length with that frame's touches.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static bool loaded;
		internal static int frameCount;

		public static IReadOnlyList<GameObject> Objects { get { return objects; } }

		public static void NewScene()
		{
			objects.Clear();
			coroutines.Clear();
			loaded = false;
			frameCount = 0;
			Time.timeAsDouble = Time.deltaTime = 0;
			Input.Feed(new Touch[0]);
			PlayerPrefs.prefs.Clear();
			SceneManagement.SceneManager.sceneAskedFor = null;
		}

		public static void Load()
		{
			loaded = true;
			foreach (Behaviour behaviour in objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Behaviour>()).ToList())
				behaviour.Activate();
		}

		public static void Frame(float seconds, params Touch[] touches)
		{
			frameCount++;
			Time.deltaTime = seconds;
			Time.timeAsDouble += seconds;
			Input.Feed(touches);
			foreach (Behaviour behaviour in Behaviours().Where(b => !b.started))
			{
				behaviour.started = true;
				behaviour.Send("Start");
			}
			foreach (Behaviour behaviour in Behaviours())
				behaviour.Send("Update");
			foreach (Coroutine coroutine in coroutines.ToList())
				if (coroutines.Contains(coroutine) && coroutine.Ready)
					coroutine.Step();
		}

		public static void Run(float seconds)
		{
			// Unity advances frames by itself; here a span is rounded to whole frames of
			// FrameTime, so 0.5 gives 30 frames and under half a frame gives none.
			for (long frames = (long)System.Math.Round(seconds / FrameTime); frames > 0; frames--)
				Frame(FrameTime);
		}

		static IEnumerable<Behaviour> Behaviours()
		{
			return objects.SelectMany(o => o.components.OfType<Behaviour>()).ToList().Where(b => b.enabled && b.gameObject.activeInHierarchy);
		}
	}
}

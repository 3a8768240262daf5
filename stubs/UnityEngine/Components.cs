// Stand-in for the Unity engine: camera, animation, sound, 2D physics, saved prefs, log and scene loading.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum SystemLanguage { English }

	/// <summary>An orthographic camera; the screen's centre looks at its position.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public static Camera main
		{
			get { return FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.gameObject.tag == "MainCamera"); }
		}

		float HalfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 screen)
		{
			Vector3 at = transform.position;
			return new Vector3(at.x + (2f * screen.x / Screen.width - 1f) * HalfWidth, at.y + (2f * screen.y / Screen.height - 1f) * orthographicSize, at.z + screen.z);
		}

		public Vector3 WorldToViewportPoint(Vector3 world)
		{
			Vector3 at = transform.position;
			return new Vector3((world.x - at.x) / (2f * HalfWidth) + 0.5f, (world.y - at.y) / (2f * orthographicSize) + 0.5f, world.z - at.z);
		}
	}

	public struct AnimatorStateInfo
	{
		public float normalizedTime;
	}

	/// <summary>Every state lasts one second; the object's activation restarts its default state.</summary>
	public class Animator : Behaviour
	{
		static readonly Dictionary<int, string> stateNames = new Dictionary<int, string>();
		int stateHash;
		double startTime;

		// Not Unity's API: the state last played, for the example's show.
		public string stateName { get { return stateNames.TryGetValue(stateHash, out string found) ? found : "default"; } }

		public static int StringToHash(string name)
		{
			int hash = unchecked((int)2166136261);
			foreach (char c in name)
				hash = unchecked((hash ^ c) * 16777619);
			stateNames[hash] = name;
			return hash;
		}

		public void Play(int stateNameHash, int layer, float normalizedTime)
		{
			stateHash = stateNameHash;
			startTime = Time.timeAsDouble - normalizedTime;
		}

		public void SetTrigger(int id)
		{
			Play(id, -1, 0f);
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { normalizedTime = (float)(Time.timeAsDouble - startTime) };
		}

		void OnEnable()
		{
			Play(0, -1, 0f);
		}
	}

	public class Animation : Behaviour
	{
		// Not Unity's API: the clip last played, for the example's show.
		public string clipPlayed;

		public bool Play()
		{
			return Play("default");
		}

		public bool Play(string animation)
		{
			clipPlayed = animation;
			return true;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class CanvasGroup : Behaviour
	{
		public bool blocksRaycasts = true;
	}

	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);

		public Bounds bounds { get { return new Bounds(transform.position, size); } }
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics2D
	{
		/// <summary>The scripts cast with no direction: the enabled box that holds the point, nearest the camera first.</summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
		{
			return new RaycastHit2D
			{
				collider = Object.FindObjectsOfType<BoxCollider2D>().Where(box => box.enabled
					&& origin.x >= box.bounds.min.x && origin.x <= box.bounds.max.x && origin.y >= box.bounds.min.y && origin.y <= box.bounds.max.y)
					.OrderBy(box => box.transform.position.z).FirstOrDefault()
			};
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, int> prefs = new SortedDictionary<string, int>();

		// Not Unity's API: what is saved, for the example's show and the tests.
		public static IReadOnlyDictionary<string, int> All { get { return prefs; } }

		public static void SetInt(string key, int value)
		{
			prefs[key] = value;
		}

		public static void Save()
		{
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// Not Unity's API: the scene last asked for; nothing is loaded here.
		public static string sceneAskedFor { get; internal set; }

		public static void LoadScene(string sceneName)
		{
			sceneAskedFor = sceneName;
			Debug.Log("LoadScene: " + sceneName);
		}
	}
}

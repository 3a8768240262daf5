// Stand-in for the Unity engine: objects, components, behaviours and coroutines, doing their plain work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static T[] FindObjectsOfType<T>() where T : Component
		{
			return Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		/// <summary>
		/// Any string can be assigned to this tag field, unlike Unity, which throws when the tag is
		/// not defined.
		/// </summary>
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name, params Type[] componentTypes)
		{
			this.name = name;
			transform = componentTypes.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
			Attach(transform);
			Engine.objects.Add(this);
			foreach (Type type in componentTypes.Where(t => !typeof(Transform).IsAssignableFrom(t)))
				Attach((Component)Activator.CreateInstance(type));
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T());
		}

		Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (Engine.loaded && activeInHierarchy && component is Behaviour behaviour)
				behaviour.Activate();
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T GetComponentInChildren<T>()
		{
			if (!activeInHierarchy)
				return default(T);
			T own = GetComponent<T>();
			return own != null ? own : transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public void SetActive(bool value)
		{
			if (value == active)
				return;
			bool wasActive = activeInHierarchy;
			active = value;
			if (Engine.loaded && wasActive != activeInHierarchy)
				foreach (GameObject o in SelfAndDescendants().ToList())
					foreach (Behaviour behaviour in o.components.OfType<Behaviour>().ToList())
						if (value)
							behaviour.Activate();
						else
							behaviour.Deactivate();
		}

		IEnumerable<GameObject> SelfAndDescendants()
		{
			yield return this;
			foreach (Transform child in transform.children)
				if (child.gameObject.activeSelf)
					foreach (GameObject o in child.gameObject.SelfAndDescendants())
						yield return o;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// An undefined tag gives an empty array in this stub, unlike Unity, which throws.
			return Engine.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return gameObject.GetComponentInChildren<T>();
		}
	}

	/// <summary>A component that can be enabled; Unity sends it Awake, OnEnable, Start, Update and OnDisable by name.</summary>
	public class Behaviour : Component
	{
		bool isEnabled = true;
		bool awoken;
		internal bool started;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (value == isEnabled)
					return;
				isEnabled = value;
				if (Engine.loaded && gameObject.activeInHierarchy)
				{
					if (value)
						Activate();
					else
						Send("OnDisable");
				}
			}
		}

		internal void Activate()
		{
			if (!awoken)
			{
				awoken = true;
				Send("Awake");
			}
			if (isEnabled)
				Send("OnEnable");
		}

		internal void Deactivate()
		{
			if (isEnabled)
				Send("OnDisable");
			Engine.coroutines.RemoveAll(c => c.owner == this);
		}

		internal void Send(string message)
		{
			for (Type type = GetType(); type != typeof(Component); type = type.BaseType)
			{
				var method = type.GetMethod(message, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
					| System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null)
				{
					method.Invoke(this, null);
					return;
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine { owner = this, routine = routine };
			Engine.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			var method = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			return StartCoroutine((IEnumerator)method.Invoke(this, null));
		}

		public void StopAllCoroutines()
		{
			Engine.coroutines.RemoveAll(c => c.owner == this);
		}
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int waitingFrame;
		internal double resumeAt;

		internal bool Ready { get { return Engine.frameCount > waitingFrame && Time.timeAsDouble >= resumeAt - 1e-6; } }

		internal void Step()
		{
			if (!routine.MoveNext())
			{
				Engine.coroutines.Remove(this);
				return;
			}
			waitingFrame = Engine.frameCount;
			resumeAt = routine.Current is WaitForSeconds wait ? Time.timeAsDouble + wait.seconds : 0;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }
		public Vector3 localPosition;
		/// <summary>
		/// This is a plain field that no parent affects, unlike Unity, where rotation is the world
		/// rotation combined with the parents' rotations.
		/// </summary>
		public Quaternion rotation;

		public Vector3 position
		{
			// Here the world position is the parent's world position plus localPosition, ignoring
			// the parent's rotation and scale, unlike Unity, which applies both.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			Vector3 oldPosition = position;
			parent?.children.Remove(this);
			parent = newParent;
			newParent?.children.Add(this);
			if (worldPositionStays)
				position = oldPosition;
		}

		public Transform Find(string path)
		{
			Transform found = this;
			foreach (string childName in path.Split('/'))
			{
				found = found.children.FirstOrDefault(c => c.name == childName);
				if (found == null)
					return null;
			}
			return found;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchorMin = new Vector2(0.5f, 0.5f);
		public Vector2 anchorMax = new Vector2(0.5f, 0.5f);

		public Vector2 anchoredPosition
		{
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute
	{
	}
}

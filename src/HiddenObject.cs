/*
 * Marks a scene object as one to find, and carries the word shown for it.
 */
using UnityEngine;

public class HiddenObject : MonoBehaviour {

	[HideInInspector]
	public string translatedWord;
}

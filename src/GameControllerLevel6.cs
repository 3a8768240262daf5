/*
 * Runs one world-2 hidden-object scene. On wake it may start a scene asset check, and each
 * EnableCollider call enables the 2D collider of one hidden object and removes that object's entry
 * from the dictionary. The base class holds hiddenObjectsDictionary and hiddenObjectsInThisGame,
 * and this class reads and shrinks them. The switch maps each name to a fixed array slot, so the
 * scene's array order must follow the case order. Repeated calls work through the dictionary one
 * entry at a time until it is empty, and after that they do nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel6 : GameControllerBaseClass {

	/// <summary>
	/// The base Awake runs before this class's own step, so the base setup always comes before the
	/// asset check.
	/// </summary>
	protected override void Awake()
    {
        base.Awake();

		// The check starts only when the world-2 game counter for the current level equals 1 and
		// an object tagged AssetsController exists. If there is no such object, the scene skips
		// the check instead of failing. world2CurrentLevel must be a valid index or key for
		// world2GameNumberInLevel.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag("AssetsController") != null)
		{
			// The object is found by tag a second time here. CheckAsset gets false, the SCENE file
			// type and 7, and its enumerator runs as a coroutine owned by this component, so Unity
			// stops it if this GameObject is deactivated or destroyed.
			StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 7));
		}
    }

	/// <summary>
	/// Takes the entry the dictionary enumerates first and enables the Collider2D in the array slot
	/// that its case names. It then removes that key, so each call unlocks at most one object and
	/// always removes one entry.
	/// </summary>
	public override void EnableCollider()
	{
		// When the dictionary is empty, the call does nothing. This check also protects First(),
		// which throws on an empty sequence.
		if (hiddenObjectsDictionary.Count > 0) {
			// String matching is exact and case-sensitive. For example, if the first key is
			// "Vase", hiddenObjectsInThisGame[6] is enabled, "Vase" is removed, and the next call
			// handles the following entry. The array must hold at least 45 slots (indices 0 to
			// 44), and each slot needs a Collider2D, or the access throws.
			switch (hiddenObjectsDictionary.First ().Key.ToString ()) {
			case "Baloon":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Handprint":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Spaatula":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Thrumpet":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Book":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ladder":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Vase":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Broom":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flashlight":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ball":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flute":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Scroll":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Suitcase":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Arrows":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Gold":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Necklasse":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Gem":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hammer":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lamp":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Compass":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pipe":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Globe":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pliars":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pickaxe":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sextant":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Camera":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wheel":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Snake":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Whip":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cards":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Newspaper":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Glasses":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cat":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Stamper":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shoes":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ring":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Loupe":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hourglass":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chair":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hat":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bow":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bug":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bird":
				hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Showel":
				hiddenObjectsInThisGame [43].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Drum":
				hiddenObjectsInThisGame [44].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// First() is evaluated again and returns the same key, because nothing changes the
			// dictionary after the switch. A key with no matching case is still removed, so that
			// object is skipped and no collider is enabled.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First ().Key.ToString ());
		}
	}
}

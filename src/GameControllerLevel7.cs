/*
 * Runs another world-2 hidden-object scene with a different set of object names. Awake may start
 * an asset check for this scene, and EnableCollider enables the collider of one named hidden
 * object per call. Both methods use state from the base class: the name dictionary that each call
 * consumes, and the object array the names index into. The array slot order in the scene must
 * match the order of the switch cases below.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel7 : GameControllerBaseClass {

	/// <summary>
	/// The base initialisation finishes first, then the optional asset check runs.
	/// </summary>
	protected override void Awake()
    {
        base.Awake();

		// Both conditions must hold: the current level's world-2 game counter is 1, and a
		// GameObject tagged AssetsController is found. A missing controller just skips the step.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag("AssetsController") != null)
		{
			// Starts the CheckAsset enumerator as a coroutine with false, the SCENE file type and
			// 8. The coroutine belongs to this component and ends if its GameObject is deactivated
			// or destroyed.
			StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 8));
		}
    }

	/// <summary>
	/// Each call takes the dictionary's first enumerated key, enables the collider at that name's
	/// slot, and then removes the key. Calling it repeatedly walks through the remaining names.
	/// </summary>
	public override void EnableCollider()
	{
		// The count test keeps First() from throwing when no names remain, so calls made after the
		// dictionary empties do nothing.
		if (hiddenObjectsDictionary.Count > 0) {
			// Labels must match the key text exactly, including case and the inner space in "Pan
			// flute". For example, if the first key is "Chariot", slot 14 is enabled. The array
			// needs 44 slots (indices 0 to 43), and each slot must carry a Collider2D.
			switch (hiddenObjectsDictionary.First ().Key.ToString ()) {
			case "Fire":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hermes":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tree":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lyre":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Coins":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tortoise":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shield":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pan flute":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cauldon":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Loupe":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Key":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cards":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hourglass":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Suitcase":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chariot":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Globe":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Anchor":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Parfume":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Necklace":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bow":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pergament":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bird":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pipe":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Helmet":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Masks":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Vase":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Crown":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ocarina":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Trident":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Grape":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Spoon":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cat":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Octopus":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Starfish":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sandals":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Apricot":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bread":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shell":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Showel":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Honey":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Jewelry":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Set":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wheel":
				hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sword":
				hiddenObjectsInThisGame [43].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// The key is still removed when no case matched it, so an unlisted name is consumed
			// without enabling anything. At this point First() yields the same key the switch
			// tested, because the dictionary has not changed in between.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First ().Key.ToString ());
		}
	}
}

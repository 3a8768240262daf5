/*
 * Controls a third world-2 hidden-object scene. Its structure matches the other level controllers,
 * but it has its own object list and asset number. Awake may start a coroutine that checks this
 * scene's asset. EnableCollider turns on one hidden object's collider per call, chosen by the
 * first name left in the base class's dictionary, and then removes that name. The order of
 * hiddenObjectsInThisGame in the scene has to follow the order of the case list below.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


public class GameControllerLevel8 : GameControllerBaseClass {

	/// <summary>
	/// Runs the base Awake first, then decides whether to start the asset check.
	/// </summary>
	protected override void Awake()
    {
        base.Awake();

		// The check happens only when the world-2 counter for the current level equals 1 and an
		// object with the AssetsController tag is present. Without that object, nothing is started
		// and nothing throws.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag("AssetsController") != null)
		{
			// Passes false, the SCENE file type and 9 to CheckAsset, and runs the resulting
			// enumerator as a coroutine on this component. It stops if this GameObject is
			// deactivated or destroyed.
			StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 9));
		}
    }

	/// <summary>
	/// Enables at most one collider per call, for the dictionary's first enumerated name, and then
	/// consumes that name. The next call moves on to the following one.
	/// </summary>
	public override void EnableCollider()
	{
		// An empty dictionary ends the call right away, which keeps First() from throwing.
		if (hiddenObjectsDictionary.Count > 0) {
			// Matching is exact and ordinal, so spaces and case are part of a label. "Key " and
			// "Bracelet " match only keys that have the trailing space, " Chain" matches only a
			// key with the leading space, and "scorpion" matches only the lowercase spelling. For
			// example, if the first key is "Tiger", slot 13 is enabled. The array needs 46 slots
			// (indices 0 to 45), and each slot must have a Collider2D.
			switch (hiddenObjectsDictionary.First ().Key.ToString ()) {
			case "Necklace":
				hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Humming":
				hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Baloon":
				hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Scarf":
				hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Books":
				hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Cinamon":
				hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Python":
				hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Spices":
				hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Buda":
				hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Camera":
				hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Gemstone":
				hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pot":
				hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Simbels":
				hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tiger":
				hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Seashell":
				hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Gold":
				hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lute":
				hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pineapple":
				hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pestel":
				hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Apricot":
				hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pomegranate":
				hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ball":
				hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Monkey":
				hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hourglass":
				hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tortoise":
				hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Key ":
				hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Flute":
				hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sword":
				hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Letter":
				hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chess":
				hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Ring":
				hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pipe":
				hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Arrows":
				hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mango":
				hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bracelet ":
				hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Apple":
				hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Honey":
				hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shoes":
				hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Whip":
				hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Banana":
				hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Feather":
				hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Veena":
				hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
				break;
			case " Chain":
				hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Drum":
				hiddenObjectsInThisGame [43].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sextant":
				hiddenObjectsInThisGame [44].GetComponent<Collider2D> ().enabled = true;
				break;
			case "scorpion":
				hiddenObjectsInThisGame [45].GetComponent<Collider2D> ().enabled = true;
				break;
			}
			// Removes the same key the switch just tested, because the dictionary has not changed
			// in between. An unmatched name is also removed, so it is dropped without enabling any
			// collider.
			hiddenObjectsDictionary.Remove (hiddenObjectsDictionary.First ().Key.ToString ());
		}
	}

}

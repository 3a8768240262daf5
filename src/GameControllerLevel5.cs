/*
 * Controls hidden-object colliders for this level. On the first game of the current world-2 level,
 * it also asks a tagged assets object to check scene assets when the level starts. EnableCollider
 * takes the first key left in the inherited hiddenObjectsDictionary, enables the Collider2D in the
 * matching fixed slot of hiddenObjectsInThisGame, and removes the key. The static table lists the
 * same 48 name-to-slot pairs as the switch.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GameControllerLevel5 : GameControllerBaseClass
{
	/// <summary>
	/// 48 entries, slots 0 to 47. Each slot must stay equal to the index used in the case of the
	/// same name below, so adding or reordering objects means editing both places. "Key " keeps its
	/// trailing space.
	/// </summary>
	private static Dictionary<string,int> hiddenObjectsIndexes = new Dictionary<string, int>()
	{
		{"Bonsai", 0},
		{"Fan", 1},
		{"Instrument", 2},
		{"Box", 3},
		{"Ladder", 4},
		{"Buda", 5},
		{"Sword", 6},
		{"Chopsticks", 7},
		{"Book", 8},
		{"Teapot", 9},
		{"Pearl", 10},
		{"Parosel", 11},
		{"Garden", 12},
		{"Rice", 13},
		{"Key ", 14},
		{"Abacus", 15},
		{"Spaatula", 16},
		{"Ornament", 17},
		{"Wagon wheel", 18},
		{"Writing", 19},
		{"Toy", 20},
		{"Pipa", 21},
		{"Dragon", 22},
		{"Bag", 23},
		{"Scope", 24},
		{"Lotus", 25},
		{"Yang", 26},
		{"Mask", 27},
		{"Coin", 28},
		{"Fireworks", 29},
		{"Plate", 30},
		{"Stick", 31},
		{"Gong", 32},
		{"Seashell", 33},
		{"Pipe", 34},
		{"Vase", 35},
		{"Hat", 36},
		{"Koi", 37},
		{"Lock", 38},
		{"Apricot", 39},
		{"Crab", 40},
		{"Tiara", 41},
		{"Bee", 42},
		{"Gemstone", 43},
		{"Compass", 44},
		{"Kite", 45},
		{"Butterfly", 46},
		{"Humming", 47}
	};
	
	/// <summary>
	/// Awake runs before any Start, so the asset check is queued as soon as the controller loads.
	/// </summary>
	protected override void Awake()
	{
		// The base setup runs before the asset check, so everything the base Awake prepares is
		// already in place when the coroutine starts.
		base.Awake();
		
		// For the first game ask the AssetsController to check the scene assets
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
		{
			// FindGameObjectWithTag returns null when no active object has this tag. The check
			// below then skips the asset request instead of throwing.
			GameObject assetsController = GameObject.FindGameObjectWithTag("AssetsController");
			if (assetsController != null)
			{
				// The coroutine is started on this controller, not on the assets object, so it
				// stops if this controller is disabled or destroyed. The found object must carry
				// an AssetsController component.
				StartCoroutine(assetsController.GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 6));
			}
		}
	}
	
	/// <summary>
	/// Each call enables at most one collider and consumes one dictionary entry. For example, if
	/// the first key is "Koi", slot 37 is enabled and "Koi" is removed.
	/// </summary>
	public override void EnableCollider()
	{
		// If the dictionary is empty, the call has no effect.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// A name with no case enables nothing but is still removed at the end.
			switch (hiddenObjectsDictionary.First().Key)
			{
				case "Bonsai":
					// hiddenObjectsInThisGame needs at least 48 elements, and each slot a case can
					// reach must hold an object with a Collider2D.
					hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Fan":
					hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Instrument":
					hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Box":
					hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Ladder":
					hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Buda":
					hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Sword":
					hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Chopsticks":
					hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Book":
					hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Teapot":
					hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pearl":
					hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Parosel":
					hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Garden":
					hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Rice":
					hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
					break;
				// The label includes the trailing space, so it matches only a key written the same
				// way, as in slot 14 of the table.
				case "Key ":
					hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Abacus":
					hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Spaatula":
					hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Ornament":
					hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Wagon wheel":
					hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Writing":
					hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Toy":
					hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pipa":
					hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Dragon":
					hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Bag":
					hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Scope":
					hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Lotus":
					hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Yang":
					hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Mask":
					hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Coin":
					hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Fireworks":
					hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Plate":
					hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Stick":
					hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Gong":
					hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Seashell":
					hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pipe":
					hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Vase":
					hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Hat":
					hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Koi":
					hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Lock":
					hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Apricot":
					hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Crab":
					hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Tiara":
					hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Bee":
					hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Gemstone":
					hiddenObjectsInThisGame [43].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Compass":
					hiddenObjectsInThisGame [44].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Kite":
					hiddenObjectsInThisGame [45].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Butterfly":
					hiddenObjectsInThisGame [46].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Humming":
					hiddenObjectsInThisGame [47].GetComponent<Collider2D> ().enabled = true;
					break;
			}
			
			// The second First returns the key the switch just handled, because nothing changes
			// the dictionary in between. That keeps the enabled object and the removed name in
			// step.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}

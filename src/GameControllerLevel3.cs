/*
 * Turns on the 2D colliders of this level's hidden objects, at most one per call, picking which by
 * the first key the inherited hiddenObjectsDictionary yields. EnableCollider maps that key through
 * a fixed switch to a slot in the inherited hiddenObjectsInThisGame array, enables the Collider2D
 * in that slot, then removes the key so the next call moves on to another entry. The static table
 * pairs the same names with the same slot numbers the switch uses.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GameControllerLevel3 : GameControllerBaseClass
{
	/// <summary>
	/// Name-to-slot table for this level: 47 entries, slots 0 to 46, each matching the index
	/// hard-coded in the case of the same name in EnableCollider. Keys compare exactly, so
	/// spelling, case and spaces must match the names used for hiddenObjectsDictionary.
	/// </summary>
	private static Dictionary<string,int> hiddenObjectsIndexes = new Dictionary<string, int>()
	{
		{"Rug", 0}, 
		{"Grains", 1}, 
		{"Grape", 2}, 
		{"Eggplant", 3}, 
		{"Rope", 4}, 
		{"Bag", 5}, 
		{"Hammer", 6}, 
		{"Book", 7}, 
		{"Banana", 8}, 
		{"Spoon", 9}, 
		{"Spider", 10}, 
		{"Chariots", 11}, 
		{"Shield", 12}, 
		{"Bow", 13}, 
		{"Twine", 14}, 
		{"Key ", 15}, 
		{"Arrows", 16}, 
		{"Apricot", 17}, 
		{"Pomegranate", 18}, 
		{"Ring", 19}, 
		{"Oar", 20}, 
		{"Honey", 21}, 
		{"Sunflower", 22}, 
		{"Clay tablet", 23}, 
		{"Butterfly", 24}, 
		{"Coins", 25}, 
		{"Bee", 26}, 
		{"Fish in a net", 27}, 
		{"Scimitar", 28}, 
		{"Crown", 29}, 
		{"Pot", 30}, 
		{"Hourglass", 31}, 
		{"Nargile", 32}, 
		{"Bread", 33}, 
		{"Coconut", 34}, 
		{"Starfish", 35}, 
		{"Gemstone", 36}, 
		{"Hat", 37}, 
		{"Milk", 38}, 
		{"Lamp", 39}, 
		{"Pearl", 40}, 
		{"Garlic", 41}, 
		{"Tea", 42}, 
		{"Crab", 43}, 
		{"Seashell", 44},
		{"Abacus", 45},
		{"Chess", 46}
	};
	
	/// <summary>
	/// Each call consumes one entry of hiddenObjectsDictionary. It enables the collider for the
	/// name that Linq First returns, then drops that name. For example, if the first key is
	/// "Grape", slot 2 gets its collider enabled and "Grape" is removed, so the next call works on
	/// the key that comes after it.
	/// </summary>
	public override void EnableCollider()
	{
		// On an empty dictionary the call does nothing, so calling again after every name is
		// consumed is harmless.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// A key that matches no case falls through the switch without enabling anything, but
			// it is still removed below.
			switch (hiddenObjectsDictionary.First().Key)
			{
				case "Rug":
					// Every slot reached by a case must hold an object with a Collider2D, and the
					// array must have at least 47 elements, or this line throws.
					hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Grains":
					hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Grape":
					hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Eggplant":
					hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Rope":
					hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Bag":
					hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Hammer":
					hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Book":
					hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Banana":
					hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Spoon":
					hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Spider":
					hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Chariots":
					hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Shield":
					hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Bow":
					hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Twine":
					hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
					break;
				// The label has a trailing space, the same as the table key, so only a dictionary
				// key with that exact trailing space selects slot 15.
				case "Key ":
					hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Arrows":
					hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Apricot":
					hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pomegranate":
					hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Ring":
					hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Oar":
					hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Honey":
					hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Sunflower":
					hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Clay tablet":
					hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Butterfly":
					hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Coins":
					hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Bee":
					hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Fish in a net":
					hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Scimitar":
					hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Crown":
					hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pot":
					hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Hourglass":
					hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Nargile":
					hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Bread":
					hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Coconut":
					hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Starfish":
					hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Gemstone":
					hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Hat":
					hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Milk":
					hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Lamp":
					hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pearl":
					hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Garlic":
					hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Tea":
					hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Crab":
					hiddenObjectsInThisGame [43].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Seashell":
					hiddenObjectsInThisGame [44].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Abacus":
					hiddenObjectsInThisGame [45].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Chess":
					hiddenObjectsInThisGame [46].GetComponent<Collider2D> ().enabled = true;
					break;
			}
			
			// First is evaluated again here; nothing changes the dictionary between the two calls,
			// so it returns the same key the switch used.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}

/*
 * Turns on, one per call, the Collider2D of a hidden object in this level, using the first key
 * left in the inherited hiddenObjectsDictionary. EnableCollider turns that name into a fixed slot
 * of the inherited hiddenObjectsInThisGame array through a switch and then removes the name, so
 * repeated calls work through the dictionary until it is empty. The static table records the same
 * 44 name-to-slot pairs as the switch.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GameControllerLevel4 : GameControllerBaseClass
{
	/// <summary>
	/// 44 entries, slots 0 to 43. Each slot matches the case of the same name in EnableCollider.
	/// Names such as "Bag", "Pearl" or "Hat" also appear in other levels' tables with different
	/// slots, so a slot number only means something within this level.
	/// </summary>
	private static Dictionary<string,int> hiddenObjectsIndexes = new Dictionary<string, int>()
	{
		{"Dragon", 0}, 
		{"Whip", 1}, 
		{"Birb", 2}, 
		{"Rice", 3},
		{"Bag", 4}, 
		{"Fan", 5}, 
		{"Scroll", 6}, 
		{"Instrument", 7}, 
		{"Sword", 8}, 
		{"Pearl", 9}, 
		{"Pipe", 10}, 
		{"Wat", 11}, 
		{"Lock", 12}, 
		{"Watch", 13}, 
		{"Globe", 14}, 
		{"Necklace", 15}, 
		{"Books", 16}, 
		{"Snake", 17}, 
		{"Watermelon", 18}, 
		{"Tiara", 19}, 
		{"Hat", 20}, 
		{"Broom", 21}, 
		{"Shell", 22}, 
		{"Teapot", 23}, 
		{"Chopsticks", 24}, 
		{"Buda", 25}, 
		{"Butterfly", 26}, 
		{"Gem", 27}, 
		{"Kite", 28}, 
		{"Pot", 29}, 
		{"Cactus", 30}, 
		{"Sledgehammer", 31}, 
		{"Gold", 32}, 
		{"Letter", 33}, 
		{"Camera", 34}, 
		{"Flute", 35}, 
		{"Spices", 36}, 
		{"Spoon", 37}, 
		{"Lamp", 38}, 
		{"Bottle", 39}, 
		{"Apple", 40}, 
		{"Pestel", 41}, 
		{"Drum", 42}, 
		{"Frog", 43}
	};
    
	/// <summary>
	/// This gives the same result as the other levels' versions, but uses this level's own name
	/// list. For example, if the first remaining key is "Globe", the collider in slot 14 is enabled
	/// and "Globe" is removed.
	/// </summary>
	public override void EnableCollider()
	{
		// Nothing happens once every name has been removed.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Matching is exact and ordinal, so a key that differs in case or spacing from every
			// label enables nothing but is still removed below.
			switch (hiddenObjectsDictionary.First().Key)
			{
				case "Dragon":
					// hiddenObjectsInThisGame must have at least 44 elements, and each slot a case
					// can reach must carry a Collider2D.
					hiddenObjectsInThisGame [0].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Whip":
					hiddenObjectsInThisGame [1].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Birb":
					hiddenObjectsInThisGame [2].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Rice":
					hiddenObjectsInThisGame [3].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Bag":
					hiddenObjectsInThisGame [4].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Fan":
					hiddenObjectsInThisGame [5].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Scroll":
					hiddenObjectsInThisGame [6].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Instrument":
					hiddenObjectsInThisGame [7].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Sword":
					hiddenObjectsInThisGame [8].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pearl":
					hiddenObjectsInThisGame [9].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pipe":
					hiddenObjectsInThisGame [10].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Wat":
					hiddenObjectsInThisGame [11].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Lock":
					hiddenObjectsInThisGame [12].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Watch":
					hiddenObjectsInThisGame [13].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Globe":
					hiddenObjectsInThisGame [14].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Necklace":
					hiddenObjectsInThisGame [15].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Books":
					hiddenObjectsInThisGame [16].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Snake":
					hiddenObjectsInThisGame [17].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Watermelon":
					hiddenObjectsInThisGame [18].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Tiara":
					hiddenObjectsInThisGame [19].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Hat":
					hiddenObjectsInThisGame [20].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Broom":
					hiddenObjectsInThisGame [21].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Shell":
					hiddenObjectsInThisGame [22].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Teapot":
					hiddenObjectsInThisGame [23].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Chopsticks":
					hiddenObjectsInThisGame [24].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Buda":
					hiddenObjectsInThisGame [25].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Butterfly":
					hiddenObjectsInThisGame [26].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Gem":
					hiddenObjectsInThisGame [27].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Kite":
					hiddenObjectsInThisGame [28].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pot":
					hiddenObjectsInThisGame [29].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Cactus":
					hiddenObjectsInThisGame [30].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Sledgehammer":
					hiddenObjectsInThisGame [31].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Gold":
					hiddenObjectsInThisGame [32].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Letter":
					hiddenObjectsInThisGame [33].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Camera":
					hiddenObjectsInThisGame [34].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Flute":
					hiddenObjectsInThisGame [35].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Spices":
					hiddenObjectsInThisGame [36].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Spoon":
					hiddenObjectsInThisGame [37].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Lamp":
					hiddenObjectsInThisGame [38].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Bottle":
					hiddenObjectsInThisGame [39].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Apple":
					hiddenObjectsInThisGame [40].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Pestel":
					hiddenObjectsInThisGame [41].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Drum":
					hiddenObjectsInThisGame [42].GetComponent<Collider2D> ().enabled = true;
					break;
				case "Frog":
					hiddenObjectsInThisGame [43].GetComponent<Collider2D> ().enabled = true;
					break;
			}
			
			// This is the same key the switch just used, because the dictionary is not modified in
			// between. Removing it even when no case matched keeps each call moving forward by
			// exactly one entry.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}

/*
 * Enables the 2D colliders of the second level's hidden objects one per call, in the order of the
 * inherited hiddenObjectsDictionary. A static table names 43 items, each paired with 1, ordered to
 * match slots 0 to 42 of the inherited hiddenObjectsInThisGame array. EnableCollider reads the
 * first dictionary entry, turns its name into a slot index through a switch, enables that slot's
 * Collider2D and then removes the entry. Repeated calls therefore step through the dictionary
 * until it is empty.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public  class GameControllerLevel2 : GameControllerBaseClass
{
	/// <summary>
	/// List position equals slot index. For example, "Headdress" is slot 0, "loupe" slot 18 and
	/// "Map" slot 42. Two keys depend on exact form: "loupe" is lowercase, and " Chain" begins with
	/// a space.
	/// </summary>
	static Dictionary<string, int> hiddenObjectsCounts = new Dictionary<string, int>()
	{
		
		{"Headdress",1},{"Guitar", 1},{"Whip", 1},{"Spear",1},{"Calendar",1},{"Chest",1},
		{"Crystal", 1},{"Shovel",1},{"Shell",1},{"Sombrero",1},{"Cactus",1},{"Fish",1},{"Pestel",1},
		{"Shield",1},{"Sledgehammer",1},{"Maracas",1},{"Twine",1},{"Broom",1},{"loupe",1},{"Figure",1},
		{"Gold",1},{"Pottery",1},{"Pergament",1},{"Bag",1},{"Watch",1},{"Pliers",1},{"Gemstone",1},
		{"Drum",1},{"Banana",1},{"Poncho",1},{"Lizard",1},{"Frog",1},{"Tucan",1},{" Chain",1},
		{"Corn",1},{"Pan flute",1},{"Moustache",1},{"Avocado",1},{"Jalapeno",1},{"Cocoa",1},{"Spoon",1},
		{"Python",1},{"Map",1}

	};

	/// <summary>
	/// Each call with a non-empty dictionary removes its first entry; a name with no matching case
	/// enables nothing but is removed all the same.
	/// </summary>
	public override void EnableCollider()
	{
		// Prevents First() from throwing when every entry has been used up.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Only the key decides the slot; the value is not read.
			var firstPairs = hiddenObjectsDictionary.First();

			// String cases compare ordinally and case-sensitively; the array needs at least 43
			// elements, and each reached element must carry a Collider2D, or the assignment
			// throws.
			switch (firstPairs.Key)
			{
			// Example: first key "Headdress" enables slot 0, the entry is removed, and the next
			// call starts from the new first key.
			case "Headdress":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Guitar":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Whip":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Spear":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Calendar":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Chest":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Crystal":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Shovel":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Shell":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sombrero":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cactus":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Fish":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pestel":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Shield":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sledgehammer":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Maracas":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Twine":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
				case "Broom":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;

			// Lowercase key: "Loupe" with a capital letter would match no case and enable nothing.
			case "loupe":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Figure":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gold":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pottery":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pergament":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bag":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Watch":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pliers":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gemstone":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Drum":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Banana":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Poncho":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lizard":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Frog":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Tucan":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			// The leading space is part of the key, so only " Chain" reaches slot 33; "Chain"
			// would fall through the switch and just be removed.
			case " Chain":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Corn":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pan flute":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Moustache":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Avocado":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Jalapeno":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cocoa":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Spoon":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Python":
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			// Final case: slot 42 is the highest index this level reads.
			case "Map":
				hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
				break;
			}

			// Uses the stored key so that exactly the entry just handled is dropped, letting the
			// next call advance to another item.
			hiddenObjectsDictionary.Remove(firstPairs.Key);
		}
	}
}

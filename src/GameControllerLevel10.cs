/*
 * Enables, one at a time, the 2D colliders of the tenth level's hidden objects, following the
 * entries of the inherited hiddenObjectsDictionary. A static table lists 44 item names, each
 * paired with 1, in the same order as slots 0 to 43 of the inherited hiddenObjectsInThisGame
 * array. Each EnableCollider call takes the dictionary's first entry and switches on its name to
 * pick a slot. It then enables that object's Collider2D and removes the entry, so every call
 * advances by one item until the dictionary runs out.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public  class GameControllerLevel10 : GameControllerBaseClass
{
	/// <summary>
	/// List position equals slot index below. For example, "Cauldon" is slot 0, "Thor's Hammer"
	/// slot 13 and "Ancor" slot 43. The trailing comma after the last entry is legal in a C#
	/// collection initializer and adds nothing.
	/// </summary>
	static Dictionary<string, int> hiddenObjectsCounts = new Dictionary<string, int>()
	{
		{"Cauldon",1},{"Pot",1},
		{"Bow",1},{"Bag" , 1},{"Grapes",1},{"Grains",1},{"Ladle",1},
		{"Shield" , 1},{"Jewlery" , 1},{"Comb" , 1},{"Helmet" , 1},{"Horn" , 1},{"Sword" , 1},
		{"Thor's Hammer" , 1},{"Pickaxe" , 1},{"Axe" , 1},{"Bug" , 1},{"Chest" , 1},{"Spoon" , 1},
		{"Gold" , 1},{"Rope" , 1},{"Scissors" , 1},{"Pliers" , 1},{"Cheese" , 1},
		{"Apple" , 1},{"Bellows" , 1},{"Garlic" , 1},{"Scope" , 1},{"Ring" , 1},
		{"Arrows" , 1},{"Shell" , 1},{"Crown" , 1},{"Gemstone" , 1},{"Lamp",1},{"Book",1},{"Necklasse",1},
		{"Flute",1},{"Dice",1},{"Fish in a net",1},{"Bread",1},{"Honey",1},{"Chicken",1},{"Map",1},{"Ancor",1},

	};

	/// <summary>
	/// The first remaining entry is consumed on every call with a non-empty dictionary. If its name
	/// has no case below, nothing is enabled, yet the entry is still removed.
	/// </summary>
	public override void EnableCollider()
	{
		// Without this check, First() would throw once all entries have been consumed.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// The pair is kept so that the same key is used both for the switch and for the
			// removal at the end.
			var firstPairs = hiddenObjectsDictionary.First();

			// Matching is exact and case-sensitive; hiddenObjectsInThisGame needs at least 44
			// elements, each reached slot carrying a Collider2D, or the assignment throws.
			switch (firstPairs.Key)
			{
			// Example: a first key of "Cauldon" enables slot 0; after removal, a next key of "Pot"
			// would enable slot 1 on the following call.
			case "Cauldon":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pot":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bow":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bag":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Grapes":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Grains":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ladle":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Shield":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Jewlery":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Comb":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Helmet":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Horn":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sword":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			// The apostrophe is part of the key, so only "Thor's Hammer" written exactly this way
			// reaches slot 13.
			case "Thor's Hammer":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pickaxe":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Axe":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bug":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Chest":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Spoon":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gold":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
			case "Rope":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scissors":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pliers":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cheese":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Apple":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bellows":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Garlic":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scope":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ring":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Arrows":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Shell":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Crown":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gemstone":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lamp":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Book":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Necklasse":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Flute":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Dice":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			// Multi-word keys must match spaces exactly; "Fish in a net" maps to slot 38.
			case "Fish in a net":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bread":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Honey":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Chicken":
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			case "Map":
				hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
				break;
			// Last case: slot 43 is the highest index this level touches.
			case "Ancor":
				hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
				break;
			}

			// Removing after enabling keeps this object's collider on while ensuring the next call
			// picks a different entry.
			hiddenObjectsDictionary.Remove(firstPairs.Key);
		}
	}
}

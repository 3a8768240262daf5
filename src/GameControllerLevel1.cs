/*
 * Enables, on each call, the 2D collider of at most one hidden object in the first level, in the
 * order set by the inherited hiddenObjectsDictionary. A static table lists this level's 45 item
 * names, each paired with 1, in the same order as the array slots used below. EnableCollider reads
 * the first remaining dictionary entry and maps its name to a slot in the inherited
 * hiddenObjectsInThisGame array. It then turns on that object's Collider2D and deletes the entry,
 * so repeated calls walk through the dictionary one item at a time until it is empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

public class GameControllerLevel1 : GameControllerBaseClass
{

	/// <summary>
	/// Every name maps to 1, and position in this list equals the slot index in the switch below.
	/// For example, "Diamond" is fourth here and enables slot 3, while "Kettle" is forty-fifth and
	/// enables slot 44. Names such as "Sadle" and "Antuque Pistol" are spelled exactly as the
	/// switch expects.
	/// </summary>
	static Dictionary<string, int> hiddenObjectsCounts = new Dictionary<string, int>()
		


	{
		 {"Books",1},
		{"Camel",1},
		{"Pineapple",1},{"Diamond",1},{"Pomegranate",1},{"Sadle",1},
		{"Clay Pot",1},{"Djembe",1},{"Letter",1},{"Bread",1},{"Scissors",1},{"Cushion",1},{"Magic Lamp",1},{"Perfume",1},{"Ring",1},
		{"Parrot",1},{"Arabic Dagger",1},{"Sword",1},{"Dates",1},{"Beetle",1},{"Scorpion",1},
		{"Ladle",1},{"Cheese",1},{"Coffee Beans",1},{"Watermelon",1},{"Loupe",1},{"Chess Piece",1},{"Pliers",1},{"Thread",1},
		{"Horseshoe",1},{"Antuque Pistol",1},{"Bellows",1},{"Chain",1},{"Padlock",1},{"Key",1},{"Pan flute",1},{"Lute",1},
		{"Humming Bird",1},{"Cobra",1},{"Hookah",1},{"Crystal Ball",1},{"Spyglass",1},{"Potion",1},{"Seashell",1},{"Kettle",1}

	};

	/// <summary>
	/// A call always consumes the first remaining entry, whether or not its name has a case. A name
	/// with no matching case enables nothing but is still removed. An empty dictionary makes the
	/// call do nothing.
	/// </summary>
	public override void EnableCollider()
	{
		// Guards the First() calls below, since LINQ First() throws on an empty sequence.
		if (hiddenObjectsDictionary.Count > 0)
		{
			// Only the key is read; the pair's value plays no part in choosing the slot.
			var firstPairs = hiddenObjectsDictionary.First();


			// A string switch compares exactly and case-sensitively, so "Pan flute" matches only
			// that spelling. hiddenObjectsInThisGame must hold at least 45 elements, and each slot
			// reached here needs a Collider2D. Otherwise the index throws, or GetComponent returns
			// null and the assignment throws.
			switch (firstPairs.Key)
			{
			// Example: if the first key is "Books", slot 0 becomes clickable and "Books" is then
			// removed, so the next call handles whichever key is first afterwards.
			case "Books":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Camel":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pineapple":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Diamond":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pomegranate":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;

			case "Sadle":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Clay Pot":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Djembe":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Letter":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bread":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scissors":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cushion":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Magic Lamp":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Perfume":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ring":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Parrot":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Arabic Dagger":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sword":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Dates":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Beetle":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scorpion":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ladle":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cheese":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Coffee Beans":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Watermelon":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Loupe":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Chess Piece":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pliers":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Thread":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Horseshoe":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			// This key is matched with its exact spelling, "Antuque Pistol", and enables slot 30.
			case "Antuque Pistol":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bellows":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Chain":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Padlock":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Key":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pan flute":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lute":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Humming Bird":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cobra":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hookah":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Crystal Ball":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Spyglass":
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			case "Potion":
				hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
				break;
			case "Seashell":
				hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
				break;
			// Final case: slot 44 is the highest index this level reads.
			case "Kettle":
				hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
				break;
			}
				
			// First() is evaluated again instead of reusing firstPairs, but nothing has changed
			// the dictionary since, so it yields the same key. Removing only after enabling means
			// the next call moves on to a new entry rather than repeating this one.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
		
}

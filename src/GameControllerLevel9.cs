/*
 * Level-specific controller built on GameControllerBaseClass for a hidden-object game. On Awake it
 * runs the base setup and, when the current world-two level's game number is 1, starts the
 * AssetsController's CheckAsset coroutine for a scene asset. EnableCollider turns on the 2D
 * collider of one hidden object per call. It reads the first key the inherited
 * hiddenObjectsDictionary enumerates, maps that name to a fixed slot in hiddenObjectsInThisGame,
 * and then removes the key. Repeated calls therefore enable colliders one at a time until the
 * dictionary is empty, after which a call does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel9 : GameControllerBaseClass {

	/// <summary>
	/// Static, so this map is shared by every instance of the controller and keeps its contents
	/// across scene loads for the rest of the session.
	/// </summary>
	private static Dictionary<string, int> hiddenObjectsIndexes;

	/// <summary>
	/// The base Awake runs first so the shared controller setup is finished before the asset check
	/// below may start.
	/// </summary>
	protected override void Awake () {
		base.Awake();

		// The check runs only when world2GameNumberInLevel, indexed by the current world-two
		// level, holds exactly 1. Any other value skips the asset check for this game.
		if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1) {
			// FindGameObjectWithTag returns null when no active object carries the tag, so a scene
			// without an AssetsController skips the check. The next line repeats the same search.
			if(GameObject.FindGameObjectWithTag("AssetsController") != null) {
				// The coroutine is started on this component, so Unity stops it if this object is
				// disabled or destroyed before the check finishes.
				StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 10));
			}
		}
	}

	public override void EnableCollider () {
		//a collider will be enabled for just one object
		if (this.hiddenObjectsDictionary.Count > 0) {
			// The Count guard above keeps First() from throwing on an empty dictionary. Labels
			// match exact strings, including case and spaces. A key matching no label enables
			// nothing, but it is still removed afterwards, so the next call moves on.
			switch (this.hiddenObjectsDictionary.First().Key) {
			case "Wheel":
				// Each label's index is a fixed position in hiddenObjectsInThisGame, so the array
				// must list the objects in exactly this order, and each one needs a Collider2D.
				this.hiddenObjectsInThisGame[0].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Rope":
				this.hiddenObjectsInThisGame[1].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Wolf":
				this.hiddenObjectsInThisGame[2].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Mosaic":
				this.hiddenObjectsInThisGame[3].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Coin":
				this.hiddenObjectsInThisGame[4].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lyre":
				this.hiddenObjectsInThisGame[5].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Standard":
				this.hiddenObjectsInThisGame[6].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chariot":
				this.hiddenObjectsInThisGame[7].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bed":
				this.hiddenObjectsInThisGame[8].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hermes":
				this.hiddenObjectsInThisGame[9].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Helmet":
				this.hiddenObjectsInThisGame[10].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Armour":
				this.hiddenObjectsInThisGame[11].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Shell":
				this.hiddenObjectsInThisGame[12].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Scissors":
				this.hiddenObjectsInThisGame[13].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Birds":
				this.hiddenObjectsInThisGame[14].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Broom":
				this.hiddenObjectsInThisGame[15].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Sandals":
				this.hiddenObjectsInThisGame[16].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Roman shield":
				this.hiddenObjectsInThisGame[17].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Toga":
				this.hiddenObjectsInThisGame[18].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bugle":
				this.hiddenObjectsInThisGame[19].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Map":
				this.hiddenObjectsInThisGame[20].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Book":
				this.hiddenObjectsInThisGame[21].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Orange":
				this.hiddenObjectsInThisGame[22].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Tomato":
				this.hiddenObjectsInThisGame[23].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bread":
				this.hiddenObjectsInThisGame[24].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Gladius":
				this.hiddenObjectsInThisGame[25].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pliers":
				this.hiddenObjectsInThisGame[26].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Chess":
				this.hiddenObjectsInThisGame[27].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Lamp":
				this.hiddenObjectsInThisGame[28].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Birb":
				this.hiddenObjectsInThisGame[29].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Gladiator":
				this.hiddenObjectsInThisGame[30].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Numerals":
				this.hiddenObjectsInThisGame[31].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Loral":
				this.hiddenObjectsInThisGame[32].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Horseshoe":
				this.hiddenObjectsInThisGame[33].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Scroll":
				this.hiddenObjectsInThisGame[34].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Olives":
				this.hiddenObjectsInThisGame[35].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Grapes":
				this.hiddenObjectsInThisGame[36].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Dradle":
				this.hiddenObjectsInThisGame[37].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Key":
				this.hiddenObjectsInThisGame[38].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Dice":
				this.hiddenObjectsInThisGame[39].GetComponent<Collider2D> ().enabled = true;
				break;
			// This label ends with a space, so only a key with the same trailing space reaches
			// slot 40.
			case "Bracelet ":
				this.hiddenObjectsInThisGame[40].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Hammer":
				this.hiddenObjectsInThisGame[41].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Pickaxe":
				this.hiddenObjectsInThisGame[42].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Amphora":
				this.hiddenObjectsInThisGame[43].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Goblet":
				this.hiddenObjectsInThisGame[44].GetComponent<Collider2D> ().enabled = true;
				break;
			case "Bag":
				// Slot 45 is the highest index used, so hiddenObjectsInThisGame needs at least 46
				// entries.
				this.hiddenObjectsInThisGame[45].GetComponent<Collider2D> ().enabled = true;
				break;
			}

			//Remove previous from dictionary
			this.hiddenObjectsDictionary.Remove(this.hiddenObjectsDictionary.First().Key);
		}
	}
}

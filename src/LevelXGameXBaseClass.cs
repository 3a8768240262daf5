/*
 * Base of each level's game script. Its Start copies each hidden object's name and translated word
 * into the controller's dictionary, then shows the first entry.
 */
using UnityEngine;

public abstract class LevelXGameXBaseClass : MonoBehaviour
{
	public GameControllerBaseClass gameController;

	[HideInInspector]
	public Enums.WorldLevels level, levelTA;

	//the subclass has just set each object's translatedWord
	protected virtual void Start()
	{
		foreach (GameObject hiddenObject in gameController.hiddenObjectsInThisGame)
		{
			// Dictionary.Add throws if two hidden objects share a name.
			gameController.hiddenObjectsDictionary.Add(hiddenObject.name, hiddenObject.GetComponent<HiddenObject>().translatedWord);
		}

		gameController.SetAndRemoveText();
	}
}

/*
 * Two helpers. The first enables the Collider2D on each hidden object it is given. The second sets
 * line spacing 1.2 on every loaded Text, but only when the chosen language is Thai.
 */
using UnityEngine;
using UnityEngine.UI;

public static class HelperClass {

	public static void EnableCollidersOnScene(GameObject[] hiddenObjects){
		foreach(GameObject hiddenObject in hiddenObjects){
			hiddenObject.GetComponent<Collider2D>().enabled = true;
		}
	}

	//Thai's stacked marks need more room between the lines
	public static void AdjustThaiLanguageForAllTextComponents(){
		if(LanguageManager.choosenLanguage != LanguageManager.lngThai)
			return;

		foreach(Text text in GameObject.FindObjectsOfType<Text>()){
			text.lineSpacing = 1.2f;
		}
	}
}

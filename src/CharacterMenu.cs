/*
 * On each enable, fills the first Text at or under the menu. The third phase gets its own message.
 * Otherwise the message counts the stars still missing from 35 in world one, singular for one, and
 * plural with every "2" replaced by the count, so 30 stars gives "5".
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterMenu : MonoBehaviour {

	[HideInInspector]
	public Enums.CharacterMenuPhases CharacterMenuPhases;

	void OnEnable(){
		Text message = GetComponentInChildren<Text>();
		int starsLeft = 35 - GeneralSettings.starsInWorld[0];

		if(CharacterMenuPhases == Enums.CharacterMenuPhases.SHOW_3){
			message.text = LanguageManager.characterMenuShow3;
		}else if(starsLeft == 1){
			message.text = LanguageManager.characterMenuShow1_2Singular;
		}else{
			message.text = LanguageManager.characterMenuShow1_2Plural.Replace("2", starsLeft.ToString());
		}
	}
}

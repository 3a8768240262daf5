/*
 * Sets up the third world level. Start records LEVEL_3 and LEVEL_3_TA, fills the translated word
 * of 47 hidden objects, indices 0 to 46, from static LanguageManager fields, and then hands over
 * to the base class Start. Because the list is fixed by index, the slot order in the scene's
 * hiddenObjectsInThisGame is part of the contract between scene and code.
 */
using UnityEngine;

/// <summary>
/// Only Start is overridden here; the level, levelTA and gameController members it writes to are
/// declared outside this class and consumed by the base setup.
/// </summary>
public class Level3GameX : LevelXGameXBaseClass {


	/// <summary>
	/// Unity calls this override in place of the base Start, so the base setup runs only through
	/// the explicit base.Start call at the end.
	/// </summary>
	protected override void Start () {
		level = Enums.WorldLevels.LEVEL_3;
		// Both level values are set before the words and before base.Start, so they are in place
		// for whatever the base setup reads.
		levelTA = Enums.WorldLevels.LEVEL_3_TA;
		// Each line looks up the HiddenObject component of one slot. With fewer than 47 entries
		// the highest missing index throws, and a slot without the component yields null and a
		// NullReferenceException. Fields such as seashell and bread are shared with the other
		// levels, so editing one changes every level that uses it.
		gameController.hiddenObjectsInThisGame[0].GetComponent <HiddenObject>().translatedWord = LanguageManager.Rug; //Rug
gameController.hiddenObjectsInThisGame[1].GetComponent <HiddenObject>().translatedWord = LanguageManager.Wheat; //Wheat
gameController.hiddenObjectsInThisGame[2].GetComponent <HiddenObject>().translatedWord = LanguageManager.grapes; //Grapes
gameController.hiddenObjectsInThisGame[3].GetComponent <HiddenObject>().translatedWord = LanguageManager.eggplant; //Eggplant
gameController.hiddenObjectsInThisGame[4].GetComponent <HiddenObject>().translatedWord = LanguageManager.rope; //Rope
gameController.hiddenObjectsInThisGame[5].GetComponent <HiddenObject>().translatedWord = LanguageManager.bag; //Bag
gameController.hiddenObjectsInThisGame[6].GetComponent <HiddenObject>().translatedWord = LanguageManager.hammer; //Hammer
gameController.hiddenObjectsInThisGame[7].GetComponent <HiddenObject>().translatedWord = LanguageManager.book; //Book
gameController.hiddenObjectsInThisGame[8].GetComponent <HiddenObject>().translatedWord = LanguageManager.bananas; //Bananas
gameController.hiddenObjectsInThisGame[9].GetComponent <HiddenObject>().translatedWord = LanguageManager.spoon; //Spoon
gameController.hiddenObjectsInThisGame[10].GetComponent <HiddenObject>().translatedWord = LanguageManager.spider; //Spider
gameController.hiddenObjectsInThisGame[11].GetComponent <HiddenObject>().translatedWord = LanguageManager.Chariot; //Chariot
gameController.hiddenObjectsInThisGame[12].GetComponent <HiddenObject>().translatedWord = LanguageManager.shield; //Shield
gameController.hiddenObjectsInThisGame[13].GetComponent <HiddenObject>().translatedWord = LanguageManager.ArcheryBow; //ArcheryBow
gameController.hiddenObjectsInThisGame[14].GetComponent <HiddenObject>().translatedWord = LanguageManager.twine; //Twine
gameController.hiddenObjectsInThisGame[15].GetComponent <HiddenObject>().translatedWord = LanguageManager.key; //Key
gameController.hiddenObjectsInThisGame[16].GetComponent <HiddenObject>().translatedWord = LanguageManager.ArcheryArrows; //ArcheryArrows
gameController.hiddenObjectsInThisGame[17].GetComponent <HiddenObject>().translatedWord = LanguageManager.Apricots; //Apricots
gameController.hiddenObjectsInThisGame[18].GetComponent <HiddenObject>().translatedWord = LanguageManager.pomegranate; //Pomegranate
gameController.hiddenObjectsInThisGame[19].GetComponent <HiddenObject>().translatedWord = LanguageManager.ring; //Ring
gameController.hiddenObjectsInThisGame[20].GetComponent <HiddenObject>().translatedWord = LanguageManager.Paddles; //Paddles
gameController.hiddenObjectsInThisGame[21].GetComponent <HiddenObject>().translatedWord = LanguageManager.honey; //Honey
gameController.hiddenObjectsInThisGame[22].GetComponent <HiddenObject>().translatedWord = LanguageManager.sunflower; //Sunflower
gameController.hiddenObjectsInThisGame[23].GetComponent <HiddenObject>().translatedWord = LanguageManager.ClayTablet; //ClayTablet
gameController.hiddenObjectsInThisGame[24].GetComponent <HiddenObject>().translatedWord = LanguageManager.butterfly; //Butterfly
gameController.hiddenObjectsInThisGame[25].GetComponent <HiddenObject>().translatedWord = LanguageManager.GoldCoins; //GoldCoins
gameController.hiddenObjectsInThisGame[26].GetComponent <HiddenObject>().translatedWord = LanguageManager.bee; //Bee
gameController.hiddenObjectsInThisGame[27].GetComponent <HiddenObject>().translatedWord = LanguageManager.fish; //Fish
gameController.hiddenObjectsInThisGame[28].GetComponent <HiddenObject>().translatedWord = LanguageManager.CurvedSword; //CurvedSword
gameController.hiddenObjectsInThisGame[29].GetComponent <HiddenObject>().translatedWord = LanguageManager.crown; //Crown
gameController.hiddenObjectsInThisGame[30].GetComponent <HiddenObject>().translatedWord = LanguageManager.amphora; //Amphora
gameController.hiddenObjectsInThisGame[31].GetComponent <HiddenObject>().translatedWord = LanguageManager.hourglass; //Hourglass
gameController.hiddenObjectsInThisGame[32].GetComponent <HiddenObject>().translatedWord = LanguageManager.hookah; //Hookah
gameController.hiddenObjectsInThisGame[33].GetComponent <HiddenObject>().translatedWord = LanguageManager.bread; //Bread
gameController.hiddenObjectsInThisGame[34].GetComponent <HiddenObject>().translatedWord = LanguageManager.coconut; //Coconut
gameController.hiddenObjectsInThisGame[35].GetComponent <HiddenObject>().translatedWord = LanguageManager.starfish; //Starfish
gameController.hiddenObjectsInThisGame[36].GetComponent <HiddenObject>().translatedWord = LanguageManager.Gemstone; //Gemstone
gameController.hiddenObjectsInThisGame[37].GetComponent <HiddenObject>().translatedWord = LanguageManager.hat; //Hat
gameController.hiddenObjectsInThisGame[38].GetComponent <HiddenObject>().translatedWord = LanguageManager.JugOfMilk; //JugOfMilk
gameController.hiddenObjectsInThisGame[39].GetComponent <HiddenObject>().translatedWord = LanguageManager.MagicLamp; //MagicLamp
gameController.hiddenObjectsInThisGame[40].GetComponent <HiddenObject>().translatedWord = LanguageManager.pearl; //Pearl
gameController.hiddenObjectsInThisGame[41].GetComponent <HiddenObject>().translatedWord = LanguageManager.garlic; //Garlic
gameController.hiddenObjectsInThisGame[42].GetComponent <HiddenObject>().translatedWord = LanguageManager.tea; //Tea
gameController.hiddenObjectsInThisGame[43].GetComponent <HiddenObject>().translatedWord = LanguageManager.crab; //Crab
gameController.hiddenObjectsInThisGame[44].GetComponent <HiddenObject>().translatedWord = LanguageManager.seashell; //Seashell
gameController.hiddenObjectsInThisGame[45].GetComponent <HiddenObject>().translatedWord = LanguageManager.abacus; //Abacus
// Index 46 is the last slot filled; any entries beyond it keep whatever translatedWord they
// already had.
gameController.hiddenObjectsInThisGame[46].GetComponent <HiddenObject>().translatedWord = LanguageManager.chessSet; //ChessSet
	 // This call must stay last, because placing it above the assignments would run the base setup
	 // before any word is set.
	 base.Start();
	}
	
}

/// <summary>
/// Prepares one hidden-object round by tagging it with two Enums.WorldLevels values and handing a
/// LanguageManager word to each of the first 44 entries of gameController.hiddenObjectsInThisGame.
/// The Start override only writes into state it does not own: the inherited level and levelTA
/// fields, and the HiddenObject component on each listed object. Those writes happen before
/// base.Start is called at the end, so whatever the shared setup does with them sees these values.
/// Entries past index 43 keep whatever word they already had.
/// </summary>
public class Level4GameX : LevelXGameXBaseClass
{
	// Use this for initialization
	protected override void Start ()
	{
		// level gets LEVEL_4 and levelTA on the next line gets LEVEL_4_TA; neither write touches
		// gameController, so both stay set even if a later word assignment throws and cuts Start
		// short.
		level = Enums.WorldLevels.LEVEL_4;
		levelTA = Enums.WorldLevels.LEVEL_4_TA;
		// Objects and words are paired purely by position: element 0 receives
		// LanguageManager.dragon and element 1 receives Whip. Inserting or reordering objects in
		// hiddenObjectsInThisGame therefore moves every later word onto a different object without
		// any error. Each line assumes its element carries a HiddenObject component.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.dragon; 
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Whip; 
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bird; 
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BagOfRice; 
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bag; 
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.handFan; 
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.scroll; 
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pipa; 
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sword; 
		// The LanguageManager member is read once, at this moment, and translatedWord keeps that
		// value; a word that changes afterwards reaches these objects only if Start runs again.
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pearl; 
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.JapanesePipe; 
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.anchor; 
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.padlock; 
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pocketWatch; 
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.globe; 
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.necklace; 
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.books; 
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.snake; 
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.watermelon; 
		// A LanguageManager member such as Tiara is assigned in several level classes, but each
		// class writes only to its own gameController, so editing one level's list leaves the
		// others unchanged.
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Tiara; 
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.StrawHat; 
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.broom; 
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.seashell; 
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.teapot; 
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.chopsticks; 
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.buddha; 
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly; 
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Gemstone; 
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Kite; 
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ClayPot; 
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cactus; 
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mallet; 
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GoldCoins; 
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.letter; 
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.AntiqueCamera; 
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Shehnai; 
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.JarOfSpices; 
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.spoon; 
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lantern; 
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bottle; 
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.apple; 
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MortarAndPestle; 
		gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.djembe; 
		// Index 43 is the highest written, so the collection needs at least 44 elements. A shorter
		// one throws here or earlier, and base.Start on the following lines then never runs.
		gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject> ().translatedWord = LanguageManager.frog;



		
		
		//call base class
		base.Start ();


	}


}

/// <summary>
/// Sets up a hidden-object round by storing LEVEL_1 as level and LEVEL_2 as levelTA, then giving
/// each of the first 45 entries in gameController.hiddenObjectsInThisGame a LanguageManager word.
/// Each word lands on the HiddenObject component fetched from the entry at the same index, so the
/// list order is the whole mapping. Only after all writes succeed does the method fall through to
/// base.Start. Any use of level, levelTA or translatedWord there therefore sees the values set
/// here.
/// </summary>
public class Level6GameX : LevelXGameXBaseClass
{
	// Use this for initialization
	protected override void Start ()
	{
		// The values stored are LEVEL_1 for level and LEVEL_2 for levelTA, whatever the class name
		// suggests. They are written first and do not depend on gameController, so they hold even
		// if a word write below throws.
		level = Enums.WorldLevels.LEVEL_1;
		levelTA = Enums.WorldLevels.LEVEL_2;

		// Pairing is positional. Element 0 becomes hotAirBalloon and element 1 Handprint, so the
		// scene's collection order must match these indices. A mismatch gives objects wrong words
		// rather than raising an error. Each element is expected to carry a HiddenObject
		// component.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hotAirBalloon; 
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Handprint; 
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GardeningTrowel; 
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.trumpet; 
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.book; 
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ladder; 
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.vase; 
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.broom; 
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.flashlight; 
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ball; 
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Shehnai; 
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.scroll; 
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.suitcase; 
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ArcheryArrows; 
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GoldCoins; 
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.necklace; 
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Gemstone; 
		// Each LanguageManager member is evaluated once here, and translatedWord keeps that
		// result. Changing LanguageManager afterwards leaves these objects as they are until Start
		// runs again.
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mallet; 
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lantern; 
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.compass; 
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pipe; 
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.globe; 
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pliers; 
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pickaxe; 
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sextant; 
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.AntiqueCamera; 
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WagonWheel; 
		// Words such as snake and Whip also appear in other level classes. Those classes write to
		// their own gameController's objects, so each level's list can be edited without affecting
		// the others.
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.snake; 
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Whip; 
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.playingCards; 
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.newspaper; 
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.glasses; 
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cat; 
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.stamper; 
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.shoes; 
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ring; 
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.loupe; 
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hourglass; 
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BeachChair; 
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SafariHat; 
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ArcheryBow; 
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.beetle; 
		gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bird; 
		gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject> ().translatedWord = LanguageManager.shovel; 
		// Index 44 is the last write, so at least 45 elements are required. With fewer, a write
		// past the end throws and the base.Start call that follows never runs.
		gameController.hiddenObjectsInThisGame [44].GetComponent<HiddenObject> ().translatedWord = LanguageManager.djembe;






		//call base class
		base.Start ();
		
	}
	
	
}

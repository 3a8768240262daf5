/// <summary>
/// Configures a hidden-object round by storing LEVEL_3_TA as level and LEVEL_4 as levelTA, then
/// giving the first 46 entries of gameController.hiddenObjectsInThisGame their LanguageManager
/// words. Each entry's HiddenObject component gets the word at its index, from 0 to 45. The method
/// ends by calling base.Start, so the shared setup runs only once every write here has succeeded.
/// The index sequence has no gaps or repeats, which makes the list order the complete
/// object-to-word mapping.
/// </summary>
public class Level8GameX : LevelXGameXBaseClass
{
	// Use this for initialization
	protected override void Start ()
	{
		// These two inherited fields are written before any object is touched. If a later line
		// throws, level and levelTA are still set but base.Start is not called.
		level = Enums.WorldLevels.LEVEL_3_TA;
		levelTA = Enums.WorldLevels.LEVEL_4;

		// Element 0 receives necklace, element 1 hummingbird and element 2 hotAirBalloon. The
		// collection in the scene must follow this order exactly, because a swapped object simply
		// gets the wrong word with no error. Each element is expected to carry a HiddenObject
		// component.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.necklace;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hummingbird;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hotAirBalloon;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Turban;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.books;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.CinnamonSticks;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Python;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.JarOfSpices;
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.buddha;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.AntiqueCamera;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Gemstone;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ClayPot;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cymbals;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.tiger;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.seashell;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GoldJewelry;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Lute;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pineapple;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MortarAndPestle;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Apricots;
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pomegranate;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.CrystalBall;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.monkey;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hourglass;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.turtle;
		// LanguageManager.key is evaluated at this point. translatedWord keeps that value, so
		// later changes in LanguageManager do not reach this object unless Start runs again.
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.key;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Shehnai;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sword;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.letter;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.chessPiece;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ring;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pipe;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ArcheryArrows;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Mango;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Bracelet;
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.apple;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.honey;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.JuttiShoes;
		// Whip is assigned here and in the LEVEL_4 and Level6GameX lists as well. Each class
		// writes only to its own gameController's objects, so changing this entry affects only
		// this round.
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Whip;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bananas;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.PeacockFeather;
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Veena;
		gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.chain;
		gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject> ().translatedWord = LanguageManager.djembe;
		gameController.hiddenObjectsInThisGame [44].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sextant;
		// Index 45 is the final write, so the collection needs at least 46 elements. A shorter
		// collection throws at the first missing index and skips the base.Start call that follows.
		gameController.hiddenObjectsInThisGame [45].GetComponent<HiddenObject> ().translatedWord = LanguageManager.scorpion;



		
		
		//call base class
		base.Start ();
		
	}
	
	
}

/// <summary>
/// Configures a hidden-object round for LEVEL_5 by naming its two world levels and assigning a
/// LanguageManager word to each of the first 48 objects in gameController.hiddenObjectsInThisGame.
/// Control runs in one straight line: set level and levelTA, walk indices 0 through 47 writing
/// translatedWord on each object's HiddenObject component, then call base.Start. The base call
/// comes last, so the shared setup always runs after this level's data is in place. Nothing here
/// reads back or checks what was written.
/// </summary>
public class Level5GameX : LevelXGameXBaseClass
{
	// Use this for initialization
	protected override void Start ()
	{
		// level and levelTA are inherited fields. Setting them before the object loop means they
		// are already correct even if one of the later writes fails.
		level = Enums.WorldLevels.LEVEL_5;
		levelTA = Enums.WorldLevels.LEVEL_5_TA;

		// The index is the only link between a scene object and its word. Element 0 gets
		// bonsaiTree and element 1 gets handFan, so the order of hiddenObjectsInThisGame must
		// match this list exactly. Swapping two objects in the collection silently swaps their
		// words.
		gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bonsaiTree;
		gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.handFan;
		gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Koto;
		gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.DecorativeBox;
		gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ladder;
		gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.buddha;
		gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sword;
		gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.chopsticks;
		// This line uses LanguageManager.book, while the Level4 list uses the separate member
		// books. The two are distinct members, and changing one does not affect objects given the
		// other.
		gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.book;
		gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.teapot;
		gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pearl;
		gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.OilPaperUmbrella;
		gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MiniZenGarden;
		gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BagOfRice;
		gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.key;
		gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.abacus;
		gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GardeningTrowel;
		gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.LuckyCat;
		gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WagonWheel;
		gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ClayTablet;
		// Each assignment reads the LanguageManager member at the moment Start runs.
		// translatedWord holds that value afterwards, so a later change in LanguageManager is not
		// reflected on these objects.
		gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.DenDenDaikoToy;
		gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pipa;
		gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.dragon;
		gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bag;
		gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.spyglass;
		gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.LotusFlower;
		gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.YinAndYang;
		gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mask;
		gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Coin;
		gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.FireworksMissile;
		gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.decorativePlate;
		gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GongMallet;
		gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.gong;
		gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.seashell;
		gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.JapanesePipe;
		// The list has no gap in its indices. Adding an object in the middle means renumbering
		// every assignment after it, or each following object ends up with its neighbour's word.
		gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mingVase;
		gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.StrawHat;
		gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.KoiFish;
		gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.padlock;
		gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Apricots;
		gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.crab;
		gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Tiara;
		gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bee;
		gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Gemstone;
		gameController.hiddenObjectsInThisGame [44].GetComponent<HiddenObject> ().translatedWord = LanguageManager.compass;
		gameController.hiddenObjectsInThisGame [45].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Kite;
		gameController.hiddenObjectsInThisGame [46].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly;
		// This level writes up to index 47, the most of the five levels here, so
		// hiddenObjectsInThisGame must hold at least 48 elements. If it holds fewer, the write
		// past the end throws and base.Start, called right after, is skipped.
		gameController.hiddenObjectsInThisGame [47].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hummingbird;
		
		
		
		
		//call base class
		base.Start ();
		
	}
	
	
}

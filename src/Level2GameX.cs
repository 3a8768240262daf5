/// <summary>
/// Prepares the second world level. Start sets level to LEVEL_2 and levelTA to LEVEL_2_TA. It then
/// assigns translatedWord for 43 hidden objects, indices 0 to 42, from static LanguageManager
/// fields, and ends with base.Start, so the shared setup runs with every word already set. Trailing
/// comments can name the object more precisely than the field: index 11 uses fish for TropicalFish,
/// and index 36 uses moustache for Mustache. The scene's hiddenObjectsInThisGame must list its
/// objects in this order, with at least 43 entries, each holding a HiddenObject component, or the
/// matching line throws.
/// </summary>
public class Level2GameX : LevelXGameXBaseClass {

	protected override void Start () {
		level = Enums.WorldLevels.LEVEL_2;
		levelTA = Enums.WorldLevels.LEVEL_2_TA;
		gameController.hiddenObjectsInThisGame[0].GetComponent <HiddenObject>().translatedWord = LanguageManager.AztecHeaddress; //AztecHeaddress
gameController.hiddenObjectsInThisGame[1].GetComponent <HiddenObject>().translatedWord = LanguageManager.guitar; //Guitar
gameController.hiddenObjectsInThisGame[2].GetComponent <HiddenObject>().translatedWord = LanguageManager.Whip; //Whip
gameController.hiddenObjectsInThisGame[3].GetComponent <HiddenObject>().translatedWord = LanguageManager.spear; //Spear
gameController.hiddenObjectsInThisGame[4].GetComponent <HiddenObject>().translatedWord = LanguageManager.MayanCalendar; //MayanCalendar
gameController.hiddenObjectsInThisGame[5].GetComponent <HiddenObject>().translatedWord = LanguageManager.treasureChest; //TreasureChest
gameController.hiddenObjectsInThisGame[6].GetComponent <HiddenObject>().translatedWord = LanguageManager.crystal; //Crystal
gameController.hiddenObjectsInThisGame[7].GetComponent <HiddenObject>().translatedWord = LanguageManager.shovel; //Shovel
gameController.hiddenObjectsInThisGame[8].GetComponent <HiddenObject>().translatedWord = LanguageManager.seashell; //Seashell
gameController.hiddenObjectsInThisGame[9].GetComponent <HiddenObject>().translatedWord = LanguageManager.Sombrero; //Sombrero
gameController.hiddenObjectsInThisGame[10].GetComponent <HiddenObject>().translatedWord = LanguageManager.cactus; //Cactus
gameController.hiddenObjectsInThisGame[11].GetComponent <HiddenObject>().translatedWord = LanguageManager.fish; //TropicalFish
gameController.hiddenObjectsInThisGame[12].GetComponent <HiddenObject>().translatedWord = LanguageManager.MortarAndPestle; //MortarAndPestle
gameController.hiddenObjectsInThisGame[13].GetComponent <HiddenObject>().translatedWord = LanguageManager.shield; //Shield
gameController.hiddenObjectsInThisGame[14].GetComponent <HiddenObject>().translatedWord = LanguageManager.hammer; //Hammer
gameController.hiddenObjectsInThisGame[15].GetComponent <HiddenObject>().translatedWord = LanguageManager.Maracas; //Maracas
gameController.hiddenObjectsInThisGame[16].GetComponent <HiddenObject>().translatedWord = LanguageManager.twine; //Twine
gameController.hiddenObjectsInThisGame[17].GetComponent <HiddenObject>().translatedWord = LanguageManager.broom; //Broom
gameController.hiddenObjectsInThisGame[18].GetComponent <HiddenObject>().translatedWord = LanguageManager.loupe; //Loupe
gameController.hiddenObjectsInThisGame[19].GetComponent <HiddenObject>().translatedWord = LanguageManager.JadeFigure; //JadeFigure
gameController.hiddenObjectsInThisGame[20].GetComponent <HiddenObject>().translatedWord = LanguageManager.GoldJewelry; //GoldJewelry
gameController.hiddenObjectsInThisGame[21].GetComponent <HiddenObject>().translatedWord = LanguageManager.ClayVase; //ClayVase
gameController.hiddenObjectsInThisGame[22].GetComponent <HiddenObject>().translatedWord = LanguageManager.scroll; //Scroll
gameController.hiddenObjectsInThisGame[23].GetComponent <HiddenObject>().translatedWord = LanguageManager.bag; //Bag
gameController.hiddenObjectsInThisGame[24].GetComponent <HiddenObject>().translatedWord = LanguageManager.pocketWatch; //PocketWatch
gameController.hiddenObjectsInThisGame[25].GetComponent <HiddenObject>().translatedWord = LanguageManager.pliers; //Pliers
gameController.hiddenObjectsInThisGame[26].GetComponent <HiddenObject>().translatedWord = LanguageManager.Gemstone; //Gemstone
gameController.hiddenObjectsInThisGame[27].GetComponent <HiddenObject>().translatedWord = LanguageManager.djembe; //Djembe
gameController.hiddenObjectsInThisGame[28].GetComponent <HiddenObject>().translatedWord = LanguageManager.bananas; //Bananas
gameController.hiddenObjectsInThisGame[29].GetComponent <HiddenObject>().translatedWord = LanguageManager.MexicanPoncho; //MexicanPoncho
gameController.hiddenObjectsInThisGame[30].GetComponent <HiddenObject>().translatedWord = LanguageManager.lizard; //Lizard
gameController.hiddenObjectsInThisGame[31].GetComponent <HiddenObject>().translatedWord = LanguageManager.frog; //Frog
gameController.hiddenObjectsInThisGame[32].GetComponent <HiddenObject>().translatedWord = LanguageManager.Toucan; //Toucan
gameController.hiddenObjectsInThisGame[33].GetComponent <HiddenObject>().translatedWord = LanguageManager.chain; //Chain
gameController.hiddenObjectsInThisGame[34].GetComponent <HiddenObject>().translatedWord = LanguageManager.corn; //Corn
gameController.hiddenObjectsInThisGame[35].GetComponent <HiddenObject>().translatedWord = LanguageManager.panFlute; //PanFlute
gameController.hiddenObjectsInThisGame[36].GetComponent <HiddenObject>().translatedWord = LanguageManager.moustache; //Mustache
gameController.hiddenObjectsInThisGame[37].GetComponent <HiddenObject>().translatedWord = LanguageManager.avocado; //Avocado
gameController.hiddenObjectsInThisGame[38].GetComponent <HiddenObject>().translatedWord = LanguageManager.JalapenoPeppers; //JalapenoPeppers
gameController.hiddenObjectsInThisGame[39].GetComponent <HiddenObject>().translatedWord = LanguageManager.Cocoa; //Cocoa
gameController.hiddenObjectsInThisGame[40].GetComponent <HiddenObject>().translatedWord = LanguageManager.spoon; //Spoon
gameController.hiddenObjectsInThisGame[41].GetComponent <HiddenObject>().translatedWord = LanguageManager.Python; //Python
gameController.hiddenObjectsInThisGame[42].GetComponent <HiddenObject>().translatedWord = LanguageManager.worldMap; //WorldMap
	 base.Start();
	}
}

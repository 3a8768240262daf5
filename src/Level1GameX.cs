/// <summary>
/// Prepares the first world level. Start sets level to LEVEL_1 and levelTA to NULL. It then fills
/// translatedWord for 45 hidden objects, indices 0 to 44, from static LanguageManager fields before
/// calling base.Start, so the base setup finds the words already in place. The word comes from the
/// field, not from the trailing comment: index 7 uses djembe under a Drum comment, and index 25
/// uses loupe under Magnifier. The slot order must match the scene's hiddenObjectsInThisGame, which
/// needs at least 45 entries, and each entry must carry a HiddenObject component or the assignment
/// throws.
/// </summary>
public class Level1GameX : LevelXGameXBaseClass {
	
	protected override void Start () {
		level = Enums.WorldLevels.LEVEL_1;
		levelTA = Enums.WorldLevels.NULL;
		gameController.hiddenObjectsInThisGame[0].GetComponent <HiddenObject>().translatedWord = LanguageManager.books; //Books
gameController.hiddenObjectsInThisGame[1].GetComponent <HiddenObject>().translatedWord = LanguageManager.camel; //Camel
gameController.hiddenObjectsInThisGame[2].GetComponent <HiddenObject>().translatedWord = LanguageManager.pineapple; //Pineapple
gameController.hiddenObjectsInThisGame[3].GetComponent <HiddenObject>().translatedWord = LanguageManager.diamond; //Diamond
gameController.hiddenObjectsInThisGame[4].GetComponent <HiddenObject>().translatedWord = LanguageManager.pomegranate; //Pomegranate
gameController.hiddenObjectsInThisGame[5].GetComponent <HiddenObject>().translatedWord = LanguageManager.saddle; //Saddle
gameController.hiddenObjectsInThisGame[6].GetComponent <HiddenObject>().translatedWord = LanguageManager.ClayPot; //ClayPot
gameController.hiddenObjectsInThisGame[7].GetComponent <HiddenObject>().translatedWord = LanguageManager.djembe; //Drum
gameController.hiddenObjectsInThisGame[8].GetComponent <HiddenObject>().translatedWord = LanguageManager.letter; //Letter
gameController.hiddenObjectsInThisGame[9].GetComponent <HiddenObject>().translatedWord = LanguageManager.bread; //Bread
gameController.hiddenObjectsInThisGame[10].GetComponent <HiddenObject>().translatedWord = LanguageManager.scissors; //Scissors
gameController.hiddenObjectsInThisGame[11].GetComponent <HiddenObject>().translatedWord = LanguageManager.Cushion; //Cushion
gameController.hiddenObjectsInThisGame[12].GetComponent <HiddenObject>().translatedWord = LanguageManager.MagicLamp; //MagicLamp
gameController.hiddenObjectsInThisGame[13].GetComponent <HiddenObject>().translatedWord = LanguageManager.perfume; //Perfume
gameController.hiddenObjectsInThisGame[14].GetComponent <HiddenObject>().translatedWord = LanguageManager.ring; //Ring
gameController.hiddenObjectsInThisGame[15].GetComponent <HiddenObject>().translatedWord = LanguageManager.parrot; //Parrot
gameController.hiddenObjectsInThisGame[16].GetComponent <HiddenObject>().translatedWord = LanguageManager.ArabicDagger; //ArabicDagger
gameController.hiddenObjectsInThisGame[17].GetComponent <HiddenObject>().translatedWord = LanguageManager.sword; //Sword
gameController.hiddenObjectsInThisGame[18].GetComponent <HiddenObject>().translatedWord = LanguageManager.Dates; //Dates
gameController.hiddenObjectsInThisGame[19].GetComponent <HiddenObject>().translatedWord = LanguageManager.beetle; //Beetle
gameController.hiddenObjectsInThisGame[20].GetComponent <HiddenObject>().translatedWord = LanguageManager.scorpion; //Scorpion
gameController.hiddenObjectsInThisGame[21].GetComponent <HiddenObject>().translatedWord = LanguageManager.ladle; //Ladle
gameController.hiddenObjectsInThisGame[22].GetComponent <HiddenObject>().translatedWord = LanguageManager.cheese; //Cheese
gameController.hiddenObjectsInThisGame[23].GetComponent <HiddenObject>().translatedWord = LanguageManager.CoffeeBeans; //CoffeeBeans
gameController.hiddenObjectsInThisGame[24].GetComponent <HiddenObject>().translatedWord = LanguageManager.watermelon; //Watermelon
gameController.hiddenObjectsInThisGame[25].GetComponent <HiddenObject>().translatedWord = LanguageManager.loupe; //Magnifier
gameController.hiddenObjectsInThisGame[26].GetComponent <HiddenObject>().translatedWord = LanguageManager.chessPiece; //ChessPiece
gameController.hiddenObjectsInThisGame[27].GetComponent <HiddenObject>().translatedWord = LanguageManager.pliers; //Pliers
gameController.hiddenObjectsInThisGame[28].GetComponent <HiddenObject>().translatedWord = LanguageManager.thread; //Thread
gameController.hiddenObjectsInThisGame[29].GetComponent <HiddenObject>().translatedWord = LanguageManager.horseshoe; //Horseshoe
gameController.hiddenObjectsInThisGame[30].GetComponent <HiddenObject>().translatedWord = LanguageManager.AntiquePistol; //AntiquePistol
gameController.hiddenObjectsInThisGame[31].GetComponent <HiddenObject>().translatedWord = LanguageManager.Bellows; //Bellows
gameController.hiddenObjectsInThisGame[32].GetComponent <HiddenObject>().translatedWord = LanguageManager.chain; //Chain
gameController.hiddenObjectsInThisGame[33].GetComponent <HiddenObject>().translatedWord = LanguageManager.padlock; //Padlock
gameController.hiddenObjectsInThisGame[34].GetComponent <HiddenObject>().translatedWord = LanguageManager.key; //Key
gameController.hiddenObjectsInThisGame[35].GetComponent <HiddenObject>().translatedWord = LanguageManager.panFlute; //PanFlute
gameController.hiddenObjectsInThisGame[36].GetComponent <HiddenObject>().translatedWord = LanguageManager.Lute; //Lute
gameController.hiddenObjectsInThisGame[37].GetComponent <HiddenObject>().translatedWord = LanguageManager.hummingbird; //Hummingbird
gameController.hiddenObjectsInThisGame[38].GetComponent <HiddenObject>().translatedWord = LanguageManager.Cobra; //Cobra
gameController.hiddenObjectsInThisGame[39].GetComponent <HiddenObject>().translatedWord = LanguageManager.hookah; //Hookah
gameController.hiddenObjectsInThisGame[40].GetComponent <HiddenObject>().translatedWord = LanguageManager.CrystalBall; //CrystalBall
gameController.hiddenObjectsInThisGame[41].GetComponent <HiddenObject>().translatedWord = LanguageManager.spyglass; //Spyglass
gameController.hiddenObjectsInThisGame[42].GetComponent <HiddenObject>().translatedWord = LanguageManager.Potion; //Potion
gameController.hiddenObjectsInThisGame[43].GetComponent <HiddenObject>().translatedWord = LanguageManager.seashell; //Seashell
gameController.hiddenObjectsInThisGame[44].GetComponent <HiddenObject>().translatedWord = LanguageManager.kettle; //Kettle
	 base.Start();
	}
	
}

/// <summary>
/// Configures one hidden-object level before the shared base setup runs. Start sets level to
/// LEVEL_5_TA and levelTA to LEVEL_10_TA. It then gives each of the 44 entries, indices 0 to 43, of
/// gameController.hiddenObjectsInThisGame a localized word from a static LanguageManager field.
/// Only then does it call base.Start, so the base code sees both level values and every word
/// filled. Each index must match the object placed in that slot in the scene. The array needs at
/// least 44 entries, and an entry without a HiddenObject component makes GetComponent return null
/// and the assignment throw.
/// </summary>
public class Level10GameX : LevelXGameXBaseClass{
	protected override void Start () {
		level = Enums.WorldLevels.LEVEL_5_TA;
levelTA = Enums.WorldLevels.LEVEL_10_TA;
gameController.hiddenObjectsInThisGame[0].GetComponent <HiddenObject>().translatedWord = LanguageManager.cauldron; //Cauldron
gameController.hiddenObjectsInThisGame[1].GetComponent <HiddenObject>().translatedWord = LanguageManager.ClayPot; //ClayPot
gameController.hiddenObjectsInThisGame[2].GetComponent <HiddenObject>().translatedWord = LanguageManager.ArcheryBow; //ArcheryBow
gameController.hiddenObjectsInThisGame[3].GetComponent <HiddenObject>().translatedWord = LanguageManager.bag; //Bag
gameController.hiddenObjectsInThisGame[4].GetComponent <HiddenObject>().translatedWord = LanguageManager.grapes; //Grapes
gameController.hiddenObjectsInThisGame[5].GetComponent <HiddenObject>().translatedWord = LanguageManager.Wheat; //Wheat
gameController.hiddenObjectsInThisGame[6].GetComponent <HiddenObject>().translatedWord = LanguageManager.ladle; //Ladle
gameController.hiddenObjectsInThisGame[7].GetComponent <HiddenObject>().translatedWord = LanguageManager.shield; //Shield
gameController.hiddenObjectsInThisGame[8].GetComponent <HiddenObject>().translatedWord = LanguageManager.SnakeNecklace; //SnakeNecklace
gameController.hiddenObjectsInThisGame[9].GetComponent <HiddenObject>().translatedWord = LanguageManager.comb; //Comb
gameController.hiddenObjectsInThisGame[10].GetComponent <HiddenObject>().translatedWord = LanguageManager.helmet; //Helmet
gameController.hiddenObjectsInThisGame[11].GetComponent <HiddenObject>().translatedWord = LanguageManager.DrinkingHorn; //DrinkingHorn
gameController.hiddenObjectsInThisGame[12].GetComponent <HiddenObject>().translatedWord = LanguageManager.sword; //Sword
gameController.hiddenObjectsInThisGame[13].GetComponent <HiddenObject>().translatedWord = LanguageManager.ThorsHammer; //ThorsHammer
gameController.hiddenObjectsInThisGame[14].GetComponent <HiddenObject>().translatedWord = LanguageManager.Pickaxe; //Pickaxe
gameController.hiddenObjectsInThisGame[15].GetComponent <HiddenObject>().translatedWord = LanguageManager.axe; //Axe
gameController.hiddenObjectsInThisGame[16].GetComponent <HiddenObject>().translatedWord = LanguageManager.beetle; //Beetle
gameController.hiddenObjectsInThisGame[17].GetComponent <HiddenObject>().translatedWord = LanguageManager.Chest; //Chest
gameController.hiddenObjectsInThisGame[18].GetComponent <HiddenObject>().translatedWord = LanguageManager.spoon; //Spoon
gameController.hiddenObjectsInThisGame[19].GetComponent <HiddenObject>().translatedWord = LanguageManager.GoldJewelry; //GoldJewelry
gameController.hiddenObjectsInThisGame[20].GetComponent <HiddenObject>().translatedWord = LanguageManager.rope; //Rope
gameController.hiddenObjectsInThisGame[21].GetComponent <HiddenObject>().translatedWord = LanguageManager.scissors; //Scissors
gameController.hiddenObjectsInThisGame[22].GetComponent <HiddenObject>().translatedWord = LanguageManager.pliers; //Pliers
gameController.hiddenObjectsInThisGame[23].GetComponent <HiddenObject>().translatedWord = LanguageManager.cheese; //Cheese
gameController.hiddenObjectsInThisGame[24].GetComponent <HiddenObject>().translatedWord = LanguageManager.apple; //Apple
gameController.hiddenObjectsInThisGame[25].GetComponent <HiddenObject>().translatedWord = LanguageManager.Bellows; //Bellows
gameController.hiddenObjectsInThisGame[26].GetComponent <HiddenObject>().translatedWord = LanguageManager.garlic; //Garlic
gameController.hiddenObjectsInThisGame[27].GetComponent <HiddenObject>().translatedWord = LanguageManager.spyglass; //Spyglass
gameController.hiddenObjectsInThisGame[28].GetComponent <HiddenObject>().translatedWord = LanguageManager.ring; //Ring
gameController.hiddenObjectsInThisGame[29].GetComponent <HiddenObject>().translatedWord = LanguageManager.ArcheryArrows; //ArcheryArrows
gameController.hiddenObjectsInThisGame[30].GetComponent <HiddenObject>().translatedWord = LanguageManager.seashell; //Seashell
gameController.hiddenObjectsInThisGame[31].GetComponent <HiddenObject>().translatedWord = LanguageManager.crown; //Crown
gameController.hiddenObjectsInThisGame[32].GetComponent <HiddenObject>().translatedWord = LanguageManager.Gemstone; //Gemstone
gameController.hiddenObjectsInThisGame[33].GetComponent <HiddenObject>().translatedWord = LanguageManager.MagicLamp; //MagicLamp
gameController.hiddenObjectsInThisGame[34].GetComponent <HiddenObject>().translatedWord = LanguageManager.book; //Book
gameController.hiddenObjectsInThisGame[35].GetComponent <HiddenObject>().translatedWord = LanguageManager.necklace; //Necklace
gameController.hiddenObjectsInThisGame[36].GetComponent <HiddenObject>().translatedWord = LanguageManager.panFlute; //PanFlute
gameController.hiddenObjectsInThisGame[37].GetComponent <HiddenObject>().translatedWord = LanguageManager.dice; //Dice
gameController.hiddenObjectsInThisGame[38].GetComponent <HiddenObject>().translatedWord = LanguageManager.fish; //Fish
gameController.hiddenObjectsInThisGame[39].GetComponent <HiddenObject>().translatedWord = LanguageManager.bread; //Bread
gameController.hiddenObjectsInThisGame[40].GetComponent <HiddenObject>().translatedWord = LanguageManager.honey; //Honey
gameController.hiddenObjectsInThisGame[41].GetComponent <HiddenObject>().translatedWord = LanguageManager.chicken; //Chicken
gameController.hiddenObjectsInThisGame[42].GetComponent <HiddenObject>().translatedWord = LanguageManager.worldMap; //WorldMap
gameController.hiddenObjectsInThisGame[43].GetComponent <HiddenObject>().translatedWord = LanguageManager.anchor; //Anchor

	 base.Start();
	}
}

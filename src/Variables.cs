/// <summary>
/// Static flags shared across scripts: level and world unlock states as 1 or 0, with only level one
/// and world one open at first, character-menu shown values, and UI state booleans.
/// </summary>
public class Variables {

	public static int[] isLevelUnlocked = { 1, 0, 0, 0, 0, 0, 0, 0, 0 };
	public static int[] isWorldUnlocked = { 1, 0 };
	public static int isCharacterMenuShown1x, isCharacterMenuShown2x, isCharacterMenuShown3x;

	public static bool isLevelImageLoaded, isMovingZoomedImage, isZoomedIn, mainMenuOn, pauseOn, settingsOn, startGame, worldsOn;
}

/*
 * Static game progress shared by the scripts. It covers stars, points and five star thresholds for
 * world one's nine levels, star totals per world, world two's ten-level arrays, unlock counts, the
 * current selection, the points sum, rating-prompt values and keys to repeat.
 */
using System.Collections.Generic;

public class GeneralSettings {

	//world one has 9 levels (stars "/45"), world two 10 ("/50")
	public static int[] starsWonInLevel = new int[9];
	public static int[] points = new int[9];
	/// <summary>
	/// The thresholds rise in steps of 10000 per star, so 25000 points passes the first and second
	/// thresholds but not the third.
	/// </summary>
	public static int[] pointsForFirstStarInLevel = { 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000 };
	public static int[] pointsForSecondStarInLevel = { 20000, 20000, 20000, 20000, 20000, 20000, 20000, 20000, 20000 };
	public static int[] pointsForThirdStarInLevel = { 30000, 30000, 30000, 30000, 30000, 30000, 30000, 30000, 30000 };
	public static int[] pointsForFourthStarInLevel = { 40000, 40000, 40000, 40000, 40000, 40000, 40000, 40000, 40000 };
	public static int[] pointsForFifthStarInLevel = { 50000, 50000, 50000, 50000, 50000, 50000, 50000, 50000, 50000 };
	public static float[] fillAmountForStarsByLevel = new float[9];
	/// <summary>
	/// Index 0 is world one, which CharacterMenu measures against 35.
	/// </summary>
	public static int[] starsInWorld = new int[2];

	public static int[] world2StarsWonInLevel = new int[10];
	public static int[] world2GameNumberInLevel = new int[10];

	public static int numberOfUnlockedLevelInWorldOne = 1;
	public static int numberOfUnlockedLevelInWorldTwo = 1;
	public static int currentWorld, currentLevel, world2CurrentLevel;
	public static int pointsSum;
	public static int remindMeLater, rateUsOneShown;

	public static List<string> keysToRepeat = new List<string>();
}

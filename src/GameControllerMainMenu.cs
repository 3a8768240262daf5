/*
 * Drives the world-one level-select screen. Start waits until levelMenu is active in the
 * hierarchy, sets the menu flags, and then runs, in this order, the unlocking pass, the
 * points-to-next-star labels, the star display and the "n/5" labels. All progress lives in the
 * static GeneralSettings and Variables arrays, indexed by level, and unlocking writes to
 * PlayerPrefs. A newly unlocked level starts a timed UnlockAnim coroutine, which can open the
 * character or rate-us menus. LoadLevel records the chosen level and switches to the Loading
 * scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public class GameControllerMainMenu : MonoBehaviour {

	public RectTransform scrollTransform;
	public HorizontalScrollSnap _horizontalScrollSnap;
	public GameObject levelMenu;

	public MenuManager menuManagerScript;
	public GameControllerMenu gameControllerMenu;

	/// <summary>
	/// pointsToNextStarText and numberOfStars are indexed by level from 0, while
	/// unlockNextLevelText is indexed o-1 for level o.
	/// </summary>
	public Text[] pointsToNextStarText;
	public Text[] unlockNextLevelText;
	public Text[] numberOfStars;

	public Image[] mainMenuStarsInLevel;
	public GameObject[] mainMenuLevelOneBigStars;

	/// <summary>
	/// levels is indexed by level number from 0. The card, button and lock arrays are indexed o-1
	/// for level o ≥ 1, so they need at least levels.Length-1 entries.
	/// </summary>
	public GameObject[] levels;
	public GameObject[] starsInfoCards;
	public GameObject[] nextStarInfoCards;
	public GameObject[] playButtons;
	public GameObject[] locks;

	/// <summary>
	/// The hashes are computed once from full "Base Layer." state paths. Play is called with layer
	/// -1 and normalized time 0, which restarts the state from its beginning.
	/// </summary>
	private static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
	private static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

	void Start () {	
		StartCoroutine(CoroutineStart(this.levelMenu));
	}

	/// <summary>
	/// Yields one frame per loop until the menu is active. UnlockNextLevel must come first because
	/// it can raise numberOfUnlockedLevelInWorldOne, the loop bound of the next two calls.
	/// SetPointsToNextStars can set starsWonInLevel to 5, which the star display and labels then
	/// read.
	/// </summary>
	private IEnumerator CoroutineStart(GameObject levelMenu) {
		while (!levelMenu.activeInHierarchy) {
			yield return null;
		}
		Variables.mainMenuOn = true;
		Variables.settingsOn = false;

		UnlockNextLevel();
		SetPointsToNextStars();
		FillStarsInMainMenu();

		// For example, a level with 3 stars shows "3/5". starsWonInLevel must be at least as long
		// as numberOfStars.
		for (int i = 0; i < this.numberOfStars.Length; ++i) {
			this.numberOfStars[i].text = GeneralSettings.starsWonInLevel[i] + "/5";
		}
	}

	public void SetPointsToNextStars() {
		// This clamps the shared static count to 9, so the loop below and FillStarsInMainMenu
		// cover at most levels 0 to 8.
		if (GeneralSettings.numberOfUnlockedLevelInWorldOne >= 10) {
			GeneralSettings.numberOfUnlockedLevelInWorldOne = 9;
		}
		for (int o = 0; o < GeneralSettings.numberOfUnlockedLevelInWorldOne; ++o) {
			// Thresholds are tested from lowest to highest, and the first one above the points
			// sets the remainder. With 1,200 points and thresholds of 1,000 and 2,500, the second
			// branch shows 2,500-1,200 = 1,300 as "1,300". Because each branch requires strictly
			// fewer points than its threshold, the remainder is never zero.
			if(GeneralSettings.points[o] < GeneralSettings.pointsForFirstStarInLevel[o] ) {
				this.pointsToNextStarText[o].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFirstStarInLevel[o] - GeneralSettings.points[o]).ToString("##,#");
			} else if(GeneralSettings.points[o] < GeneralSettings.pointsForSecondStarInLevel[o]) {
				this.pointsToNextStarText[o].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForSecondStarInLevel[o] - GeneralSettings.points[o]).ToString("##,#");
			} else if(GeneralSettings.points[o] < GeneralSettings.pointsForThirdStarInLevel[o]) {
				this.pointsToNextStarText[o].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForThirdStarInLevel[o] - GeneralSettings.points[o]).ToString("##,#");
			} else if(GeneralSettings.points[o] < GeneralSettings.pointsForFourthStarInLevel[o]) {
				this.pointsToNextStarText[o].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFourthStarInLevel[o] - GeneralSettings.points[o]).ToString("##,#");
			} else if(GeneralSettings.points[o] < GeneralSettings.pointsForFifthStarInLevel[o]) {
				this.pointsToNextStarText[o].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFifthStarInLevel[o] - GeneralSettings.points[o]).ToString("##,#");
			} else {
				// Reaching the fifth threshold forces the level's star count to 5, whatever was
				// stored before.
				this.pointsToNextStarText[o].text = LanguageManager.youWonAllStars;
				GeneralSettings.starsWonInLevel[o] = 5;
			}

		}

	}

	/// <summary>
	/// Activates the first N children of the level's big-star object, where N is the star count.
	/// Counts outside 1 to 5 activate none, and stars that are already active are never switched
	/// off.
	/// </summary>
	void FillStarsInMainMenu() {
		for (int o = 0; o < GeneralSettings.numberOfUnlockedLevelInWorldOne; ++o) {
			mainMenuStarsInLevel [o].fillAmount = GeneralSettings.fillAmountForStarsByLevel [o];

			switch (GeneralSettings.starsWonInLevel [o]) {
			case 1:
				mainMenuLevelOneBigStars [o].transform.GetChild (0).gameObject.SetActive (true);
				break;
			case 2:
				mainMenuLevelOneBigStars [o].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (1).gameObject.SetActive (true);
				break;
			case 3:
				mainMenuLevelOneBigStars [o].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (2).gameObject.SetActive (true);
				break;
			case 4:
				mainMenuLevelOneBigStars [o].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (2).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (3).gameObject.SetActive (true);
				break;
			case 5:
				mainMenuLevelOneBigStars [o].transform.GetChild (0).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (1).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (2).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (3).gameObject.SetActive (true);
				mainMenuLevelOneBigStars [o].transform.GetChild (4).gameObject.SetActive (true);
				break;
			}
		}
	}
		
	/// <summary>
	/// For each level o from 1, the state is chosen from the stars won in level o-1 and whether
	/// level o is unlocked. With 0, 1 or 2 stars the level stays locked and only its text changes.
	/// With 3 or more, the level unlocks now. An already unlocked level shows its card.
	/// </summary>
	void UnlockNextLevel() {
		for(int o=1; o < this.levels.Length; ++o) {
			if(GeneralSettings.starsWonInLevel[o-1] == 0 && Variables.isLevelUnlocked[o] == 0) {
				this.unlockNextLevelText[o - 1].text = LanguageManager.unlockNextLevel;
		    } else if(GeneralSettings.starsWonInLevel[o-1] == 1 && Variables.isLevelUnlocked[o] == 0) {
			    // Replaces every '3' character in the localized unlockNextLevel text with '2'.
			    this.unlockNextLevelText[o - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
		    } else if(GeneralSettings.starsWonInLevel[o - 1] == 2 && Variables.isLevelUnlocked[o] == 0) {
				this.unlockNextLevelText[o - 1].text = LanguageManager.unlockNextLevelSingular;
			} else  if(GeneralSettings.starsWonInLevel[o - 1] >= 3 && Variables.isLevelUnlocked[o] == 0) {
				// SetPlayerPrefs writes the keys but does not call PlayerPrefs.Save itself.
				Variables.isLevelUnlocked[o] = 1;
				GeneralSettings.numberOfUnlockedLevelInWorldOne++;
				SetPlayerPrefs(o);

				this.unlockNextLevelText[o-1].text = LanguageManager.unlockNextLevel;
				// Snaps the scroll container to the newly unlocked level, then starts the unlock
				// sequence after 0.55 s.
				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[o];
				StartCoroutine(UnlockAnim(o, 0.55f));

				// Reports one-based numbers: the world is currentWorld+1 and the level is o+1.
				BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld+1, o+1);
			} else if(Variables.isLevelUnlocked[o] == 1 && GeneralSettings.currentLevel == o) {
				this.starsInfoCards[o - 1].SetActive (true);			
				this.nextStarInfoCards[o - 1].SetActive (true);
				this.playButtons [o - 1].SetActive (true);
				this.locks[o - 1].SetActive (false);

				levels[o].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);

				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[o];
				Variables.isLevelImageLoaded = true;
				StartCoroutine(ShowCharacterMenu(1f));
			}
			else if(Variables.isLevelUnlocked[o] == 1 && GeneralSettings.currentLevel != o ) {
				this.starsInfoCards[o - 1].SetActive (true);			
				this.nextStarInfoCards[o - 1].SetActive (true);
				this.playButtons [o - 1].SetActive (true);
				this.locks[o - 1].SetActive (false);

				levels[o].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);

				// For o equal to currentLevel, the branch above sets the same position. The
				// container therefore ends on the current level, unless a later iteration unlocks
				// a level and scrolls there.
				_horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[GeneralSettings.currentLevel];
				Variables.isLevelImageLoaded = true;
				StartCoroutine(ShowCharacterMenu(1f));
			} 
		}
		// Runs from the last level down to numberOfUnlockedLevelInWorldOne+1. For example, with 10
		// levels and 4 unlocked, levels 9 to 5 get the locked text at indexes 8 to 4.
		for(int o=this.levels.Length-1; o > GeneralSettings.numberOfUnlockedLevelInWorldOne; --o) {
			this.unlockNextLevelText[o - 1].text = LanguageManager.locked;
		}

		//Adjust Thai language
		HelperClass.AdjustThaiLanguageForAllTextComponents();
	}

	/// <summary>
	/// Applies the same label rules as UnlockNextLevel without unlocking, animating or scrolling.
	/// For 2 stars it uses Replace('3', '1') instead of the singular text.
	/// </summary>
	public void SetUnlockNextLevelText() {
		for(int o=1; o < this.levels.Length; ++o) {
			if(GeneralSettings.starsWonInLevel[o-1] == 0 && Variables.isLevelUnlocked[o] == 0) {
				this.unlockNextLevelText[o - 1].text = LanguageManager.unlockNextLevel;
			} else if(GeneralSettings.starsWonInLevel[o-1] == 1 && Variables.isLevelUnlocked[o] == 0) {
				this.unlockNextLevelText[o - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
			} else if(GeneralSettings.starsWonInLevel[o - 1] == 2 && Variables.isLevelUnlocked[o] == 0) {
				this.unlockNextLevelText[o - 1].text = LanguageManager.unlockNextLevel.Replace('3', '1');
			} else  if(GeneralSettings.starsWonInLevel[o - 1] >= 3 && Variables.isLevelUnlocked[o] == 0) {
				this.unlockNextLevelText[o-1].text = LanguageManager.unlockNextLevel;
			}
		}

		for (int o = this.levels.Length - 1; o > GeneralSettings.numberOfUnlockedLevelInWorldOne; --o) {
			this.unlockNextLevelText[o - 1].text = LanguageManager.locked;
		}
	}
		
	/// <summary>
	/// The sequence waits the given delay, plays the unlock sound and lock animation, and restarts
	/// the level's unlock state. After 1.3 s it shows the card and button and hides the lock. After
	/// a further 0.2 s it picks at most one character-menu phase.
	/// </summary>
	private IEnumerator UnlockAnim (int i, float delay) {
		yield return new WaitForSeconds(delay);
		SoundManager.Instance.SoundLevelUnlock();

		this.locks[i-1].GetComponentInChildren<Animation> ().Play();
		this.levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockLevelsStateHash, -1, 0f);

		yield return new WaitForSeconds (1.3f);

		this.starsInfoCards[i - 1].SetActive (true);			
		this.nextStarInfoCards[i - 1].SetActive (true);
		this.playButtons [i - 1].SetActive (true);
		this.locks[i - 1].SetActive (false);

		yield return new WaitForSeconds (0.2f);

		// Levels 7 and 8 are checked in that order. Each flag is saved immediately, so each phase
		// opens only once across sessions.
		if(Variables.isLevelUnlocked[7] == 1 && Variables.isCharacterMenuShown1x == 0) {
			Variables.isCharacterMenuShown1x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
			PlayerPrefs.Save();

			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
			menuManagerScript.DisableObject(this.gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu (gameControllerMenu.menus.characterMenu);
		}
		else if(Variables.isLevelUnlocked[8] == 1 && Variables.isCharacterMenuShown2x == 0) {
			Variables.isCharacterMenuShown2x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
			PlayerPrefs.Save();

			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
			menuManagerScript.DisableObject(this.gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu (gameControllerMenu.menus.characterMenu);
		}
		else {
			// The rate-us menu opens at most once, and only when remindMeLater is 1. The
			// star-count check that follows still runs.
			if (GeneralSettings.remindMeLater ==1 && GeneralSettings.rateUsOneShown == 0) {
				GeneralSettings.rateUsOneShown = 1;
				PlayerPrefs.SetInt ("rateUsOneShown", 1);
				PlayerPrefs.Save();
				gameControllerMenu.ShowRateUsMenu ();
			}
			StartCoroutine(ShowCharacterMenu(0f));
		}
	}

	private IEnumerator ShowCharacterMenu(float delay) {
		yield return new WaitForSeconds (delay);
		// With at least 35 stars in world 0, all three flags are set, so phases 1 and 2 cannot
		// show afterwards either.
		if(GeneralSettings.starsInWorld[0] >= 35 && Variables.isCharacterMenuShown3x == 0) {
			Variables.isCharacterMenuShown1x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
			Variables.isCharacterMenuShown2x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
			Variables.isCharacterMenuShown3x = 1;
			PlayerPrefs.SetInt("isCharacterMenuShown3x", Variables.isCharacterMenuShown3x);
			PlayerPrefs.Save();

			gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
			menuManagerScript.DisableObject(this.gameControllerMenu.menus.settingsSubMenu);
			menuManagerScript.ShowMenuWithoutClosePreviousMenu (gameControllerMenu.menus.characterMenu);
		}
	}

	/// <summary>
	/// Maps levels 1 to 8 to their PlayerPrefs keys. Any other level writes no level key, but the
	/// unlocked count is always written.
	/// </summary>
	private void SetPlayerPrefs(int level) {
		switch (level) {
		case 1:
			PlayerPrefs.SetInt("levelTwoUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 2:
			PlayerPrefs.SetInt("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 3:
			PlayerPrefs.SetInt("levelThreeUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 4:
			PlayerPrefs.SetInt("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 5:
			PlayerPrefs.SetInt("levelFourUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 6:
			PlayerPrefs.SetInt("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 7:
			PlayerPrefs.SetInt("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
			break;
		case 8:
			PlayerPrefs.SetInt("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
			break;
		}
		PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
	}

	/// <summary>
	/// keysToRepeat is cleared only when a different level is chosen, so replaying the same level
	/// keeps it. The "Loading" scene must be in the build settings for LoadScene to find it by
	/// name.
	/// </summary>
	public void LoadLevel(int currentLevel) {
		if (GeneralSettings.currentLevel != currentLevel) {
			GeneralSettings.keysToRepeat.Clear ();
		}
		GeneralSettings.currentLevel = currentLevel;

		SoundManager.Instance.SoundClickPlay();		
		SceneManager.LoadScene ("Loading");
	}

	/// <summary>
	/// Forces a full garbage collection each time this menu controller is disabled.
	/// </summary>
	void OnDisable() {
		//prevent OUT OF MEMORY on Android
		System.GC.Collect ();
	}
}

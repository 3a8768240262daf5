/*
 * Runs the world selection screen. Once the world menu is active, it recounts the current world's
 * stars, shows each world's total, and locks, unlocks or reveals the cards of later worlds. Awake
 * caches two Animator state hashes and the spacing between world cards, which the scroll offsets
 * reuse. The Start coroutine calls SumStarsInWorld before UnlockNextWorld because the unlock test
 * reads the totals that the sum has just rewritten. Totals and unlock flags live in the static
 * GeneralSettings and Variables classes and are mirrored into PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System;
using UnityEngine.UI;
using System.Collections.Generic;

	[Serializable]
	public class MenusInWorlds{
		public GameObject worldMenu;
		public GameObject settings;
		public GameObject settingsSubMenu;
	}
	[Serializable]
	public class StarsInWorlds{
		public Text worldOneStars;
		public Text worldTwoStars;	
	}

	/// <summary>
	/// The lockInfo, starsCard, playButtons, imageAnimator and lockAnimation arrays are indexed by
	/// world minus one, so entry 0 belongs to worlds[1] and the first world has no entry.
	/// </summary>
	public class GameControllerWorlds : MonoBehaviour {

		public MenuManager menuManagerScript;
		public RectTransform scrollTransform;	
	
		public MenusInWorlds menus;
		public StarsInWorlds starsInWorlds;
		public GameObject[] worlds;
		public GameObject[] starsCard;
		public GameObject[] playButtons;
		public GameObject[] lockInfo;
		public Animator[] imageAnimator;
		public Animation[] lockAnimation;

		private int unlockLevelsStateHash;
		private int unlockedLevelStateHash;
		private int distanceBetweenElements;
		private float scrollTransformAnchoredPositionX;


		private void Awake(){
			unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
			unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");
			// The spacing is the x gap between the first two cards; for example, cards at 0 and
			// 800 give 800. World n is centred by shifting the scroll content left by n times this
			// gap, so at least two equally spaced cards are needed.
			distanceBetweenElements = (int)Mathf.Abs(worlds[1].GetComponent<RectTransform>().anchoredPosition.x- worlds[0].GetComponent<RectTransform>().anchoredPosition.x);
		}

		void Start(){
			StartCoroutine(StartGameControllerWorlds(menus.worldMenu));
			
		}
		
		private IEnumerator StartGameControllerWorlds(GameObject worldMenu){
			while (worldMenu.activeSelf != true) {		
				yield return null;
			}
			Variables.worldsOn = true;
			SumStarsInWorld();
			starsInWorlds.worldOneStars.text = GeneralSettings.starsInWorld[0]+"/45";
			starsInWorlds.worldTwoStars.text = GeneralSettings.starsInWorld[1]+"/50";
			scrollTransformAnchoredPositionX = scrollTransform.anchoredPosition.x;
			UnlockNextWorld();
		}
		public void TurnOnWorlds(){
			Variables.worldsOn = true;
		}
		void SumStarsInWorld(){
			// Only the current world's total is rebuilt, from the stars of its unlocked levels.
			// Other totals keep their old values, and any other world number changes nothing
			// before Save.
			switch(GeneralSettings.currentWorld){
				case 0:
					GeneralSettings.starsInWorld[GeneralSettings.currentWorld]=0;
					for(int countLevels=0;countLevels<GeneralSettings.numberOfUnlockedLevelInWorldOne;countLevels++){
						GeneralSettings.starsInWorld[0] += GeneralSettings.starsWonInLevel[countLevels];
					}
					PlayerPrefs.SetInt("starsInWorldOne",GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
				break;

				case 1:
					GeneralSettings.starsInWorld[GeneralSettings.currentWorld]=0;
					for(int countLevels=0;countLevels<GeneralSettings.numberOfUnlockedLevelInWorldTwo;countLevels++){
						GeneralSettings.starsInWorld[1] += GeneralSettings.world2StarsWonInLevel[countLevels];
					}
					PlayerPrefs.SetInt("starsInWorldTwo",GeneralSettings.starsInWorld[GeneralSettings.currentWorld]);
				break;							
			}//end Switch world
			PlayerPrefs.Save();
		}
		public void UnlockNextWorld(){
			for(var i = 1; i< worlds.Length;i++){
				// World i opens once world i-1 has 35 stars. With 34 the lock card stays. With 36
				// and flag 0, the flag becomes 1 and is stored, the view scrolls to world i, and
				// the unlock plays after 1 s.
				if(GeneralSettings.starsInWorld[i-1]<35 && Variables.isWorldUnlocked[i]==0){
					lockInfo[i-1].SetActive(true);
					starsCard[i-1].SetActive(false);
					playButtons[i-1].SetActive(false);
				}else if(GeneralSettings.starsInWorld[i-1]>=35 && Variables.isWorldUnlocked[i]==0){
					Variables.isWorldUnlocked[i] = 1;
					SetPlayerPrefs(i);
					scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX- (i*distanceBetweenElements),scrollTransform.anchoredPosition.y);
					StartCoroutine(UnlockAnim(i,menus.worldMenu,1f));
				}else if(Variables.isWorldUnlocked[i]==1 &&  GeneralSettings.currentWorld==i){
					lockInfo[i-1].SetActive(false);
					starsCard[i-1].SetActive(true);
					playButtons[i-1].SetActive(true);				
					scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX- (i*distanceBetweenElements),scrollTransform.anchoredPosition.y);
					imageAnimator[i-1].Play(unlockedLevelStateHash,-1,0f);					
				}else if(Variables.isWorldUnlocked[i]==1 &&  GeneralSettings.currentWorld!=i){					
					starsCard[i-1].SetActive(true);
					playButtons[i-1].SetActive(true);
					lockInfo[i-1].SetActive(false);
					scrollTransform.anchoredPosition = new Vector2(scrollTransformAnchoredPositionX- (GeneralSettings.currentWorld*distanceBetweenElements),scrollTransform.anchoredPosition.y);
					imageAnimator[i-1].Play(unlockedLevelStateHash,-1,0f);
				}
			}
		}
		/// <summary>
		/// After the delay, the sound, the lock animation and the animator state start together,
		/// with time 0 restarting the state. After another 1.3 s the lock card gives way to the
		/// stars card and the play button.
		/// </summary>
		private IEnumerator UnlockAnim(int i, GameObject worldMenu, float delay){
			yield return new WaitForSeconds(delay);
			SoundManager.Instance.SoundLevelUnlock();
			lockAnimation[i-1].Play();
			imageAnimator[i-1].Play(unlockLevelsStateHash,-1,0f);
			yield return new WaitForSeconds(1.3f);
			lockInfo[i-1].SetActive(false);
			starsCard[i-1].SetActive(true);
			playButtons[i-1].SetActive(true);
		}
		/// <summary>
		/// Only world 1 has a key here; any other index writes nothing.
		/// </summary>
		private void SetPlayerPrefs(int world){
			switch(world){
				case 1:
					PlayerPrefs.SetInt("worldTwoUnlocked", Variables.isWorldUnlocked[world]);
				break;
			}
		}
		public void ClickSoundPlay(){
			SoundManager.Instance.SoundClickPlay();
		}
	}

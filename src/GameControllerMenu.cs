/*
 * Holds three main-menu panels, and has a controller that opens the rate-us panel through
 * MenuManager while leaving the menu already shown open.
 */
using System;
using UnityEngine;

	[Serializable]
	public class MenusInMainMenu{
		public GameObject characterMenu;
		public GameObject settingsSubMenu;
		public GameObject rateUsMenu;
	}

	public class GameControllerMenu : MonoBehaviour {

		public MenuManager menuManagerScript;
		public MenusInMainMenu menus;

		public void ShowRateUsMenu(){
			menuManagerScript.ShowMenuWithoutClosePreviousMenu(menus.rateUsMenu);
		}
	}

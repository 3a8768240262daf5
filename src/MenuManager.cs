/*
 * Switches menus by activation. ShowMenu hides the menu it showed last, unless it is the same one,
 * then shows the new menu and remembers it. The other methods change activation without touching
 * that memory.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour {

	GameObject shownMenu;

	public void ShowMenu(GameObject menu){
		if(shownMenu != null && shownMenu != menu)
			shownMenu.SetActive(false);
		menu.SetActive(true);
		shownMenu = menu;
	}

	public void ShowMenuWithoutClosePreviousMenu(GameObject menu){
		menu.SetActive(true);
	}

	public void CloseMenu(GameObject menu){
		menu.SetActive(false);
	}

	public void EnableObject(GameObject o){
		o.SetActive(true);
	}

	public void DisableObject(GameObject o){
		o.SetActive(false);
	}
}

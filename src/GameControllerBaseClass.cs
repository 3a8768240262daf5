/*
 * Base of each level's controller. It holds the hidden objects and a dictionary from name to
 * translated word, which the level's game script fills. On a left-button press it raycasts at the
 * pointer, and a hit on a HiddenObject disables and hides that object, then refreshes the label
 * through SetAndRemoveText.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public abstract class GameControllerBaseClass : MonoBehaviour
{
	public GameObject[] hiddenObjectsInThisGame;
	public Text itemText;

	[HideInInspector]
	public Dictionary<string, string> hiddenObjectsDictionary;

	protected virtual void Awake()
	{
		// Created in Awake so that it exists before the game script's Start adds to it.
		hiddenObjectsDictionary = new Dictionary<string, string>();
	}

	public abstract void EnableCollider();

	//lists the first waiting object and makes it findable
	public void SetAndRemoveText()
	{
		// An empty dictionary clears the label. Otherwise the label shows the value of the first
		// entry in the dictionary's enumeration order.
		itemText.text = (hiddenObjectsDictionary.Count > 0) ? hiddenObjectsDictionary.First().Value : string.Empty;
		EnableCollider();
	}

	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Vector2 touchPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			RaycastHit2D hit = Physics2D.Raycast(touchPoint, Vector2.zero);

			if (hit.collider != null && hit.collider.GetComponent<HiddenObject>() != null)
			{
				hit.collider.enabled = false;
				hit.collider.gameObject.SetActive(false);
				SetAndRemoveText();
			}
		}
	}
}

using UnityEngine;

public class HintObjectPooler : MonoBehaviour {

	public static HintObjectPooler instance;

	void Awake(){
		instance = this;
	}

	//the hints are the children; null when all are in use
	public GameObject GetPooledObject(){
		for(int i = 0; i < transform.childCount; i++){
			if(!transform.GetChild(i).gameObject.activeInHierarchy)
				return transform.GetChild(i).gameObject;
		}
		return null;
	}
}

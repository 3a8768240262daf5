// Stand-in for the game's ads and Flurry analytics service: nothing is shown or sent, the event is logged.
using UnityEngine;

public class BannerAndInterstital : MonoBehaviour {

	public static BannerAndInterstital Instance;

	void Awake(){
		Instance = this;
	}

	public void SendFlurryStats(int world, int level){
		Debug.Log("Flurry event: world " + world + " level " + level + " unlocked");
	}
}

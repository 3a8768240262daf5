// Stand-in for the asset download client and its server: nothing is downloaded, the check is logged.
using System.Collections;
using UnityEngine;

public class AssetsController : MonoBehaviour {

	public IEnumerator CheckAsset(bool showDownloadMenu, Enums.TypeOfFilesForDownload typeOfFile, int assetNumber){
		Debug.Log("AssetsController: checked " + typeOfFile + " asset " + assetNumber);
		yield break;
	}
}

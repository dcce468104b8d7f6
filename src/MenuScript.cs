/*
 * Main menu controller that requests and shows a Chartboost interstitial and caches More Apps on
 * Start. Play swaps the menu panel for the level objects and their camera, and Escape or Exit
 * quits.
 */
using UnityEngine;
using UnityEngine.UI;
public class MenuScript : MonoBehaviour {
	public GameObject Levels;
	public GameObject LevelsCam;
	public GameObject uipanel;
	void Start(){
		ChartboostSDK.Chartboost.cacheInterstitial (ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial (ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.cacheMoreApps (ChartboostSDK.CBLocation.Default);
	}
		void Update () {
		// On Android, Unity reports the back button as KeyCode.Escape, so back also quits.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
	}

}
	public void Exit() {
		Application.Quit();
	}
		public void Play() {
		uipanel.SetActive(false);
		Levels.SetActive (true);
		LevelsCam.SetActive (true);
		
	}
	public void More(){
		Application.OpenURL("market://search?q=pub:zenveLin+Games");
	}
	public void Rate(){
		Application.OpenURL("market://details?id=com.zenvelin.stonelaodersim");
	}
}

/*
 * Starts Unity Ads in Awake, then requests a banner through the Admob object in Start.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdController : MonoBehaviour {

	void Awake(){
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
	}

	void Start(){
		GameObject.Find ("Admob").GetComponent<GoogleMobileAdsDemoScript> ().RequestBanner ();
	}

}

/*
 * Drives the main menu: first launch stores sound on and assigns default player textures, the
 * Sound flag drives the toggle and background music, and Play, Rate and More click only when sound
 * is on.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenuController : MonoBehaviour {
	public Toggle btnSound;
	public GameObject MainMenu;
	public bool isback  =  false;
	public GameObject toggleTutorial;

	public Material localMaterial;
	public Material visitMaterial;

	void Start ()
	{
		// GetInt yields 0 for a missing key, so this runs until First is saved as 1.
		if (PlayerPrefs.GetInt( "First") == 0) {
			PlayerPrefs.SetInt ("Sound", 1);
			PlayerPrefs.SetInt ("First", 1);

			localMaterial.mainTexture     = Resources.Load ("Textures/player_Arsenal_texture") as Texture2D;
			visitMaterial.mainTexture     = Resources.Load ("Textures/player_Southampton_texture") as Texture2D;
		}
		if (PlayerPrefs.GetInt ("Sound") == 1) {
			btnSound.isOn = true;
		} else if (PlayerPrefs.GetInt ("Sound") == 0) {
			btnSound.isOn = false;
		}
	}

	void Update()
	{
		// Setting isback to true stops Escape from quitting the app.
		if(Input.GetKey(KeyCode.Escape) && !isback){
			Application.Quit();
		}
	}

	public void buttonClick ()
	{
		if (PlayerPrefs.GetInt ( "Sound") == 1) {
			gameObject.GetComponent<AudioSource> ().Play ();
		}
		if (PlayerPrefs.GetInt ( "Sound") == 0) {
			gameObject.GetComponent<AudioSource> ().Stop ();
		}
	}

	public void Play()
	{
		buttonClick ();
		Debug.Log ("SceneSelection");
		Application.LoadLevel(1);
	}

	public void Rate()
	{
		buttonClick ();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.sampleapp");
	}
	public void More()
	{
		buttonClick ();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio&hl=en");
	}

	public void ToggleSound()
	{
		// Saving first lets buttonClick read the new value, so the click plays only when turning
		// sound on.
		if(btnSound.isOn) {
			PlayerPrefs.SetInt ("Sound", 1);
			GameObject.FindWithTag ("BGS").GetComponent<AudioSource> ().Play ();
			buttonClick ();
		}
		else {
			PlayerPrefs.SetInt ("Sound", 0);
			GameObject.FindWithTag ("BGS").GetComponent<AudioSource> ().Stop ();
		}
	}

	public void tutorial(){
		toggleTutorial.SetActive (true);
	}
	public void tutorialClz(){
		toggleTutorial.SetActive (false);
	}

}

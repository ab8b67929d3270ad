/*
 * Plays a scripted session: the controllers start once, then each argument is one frame that runs
 * Update and then the method it names.
 */
using UnityEngine;
using UnityEngine.UI;

public class Program {
	public static void Main (string[] frames)
	{
		var ads = new AdController ();
		var menu = new MainMenuController { gameObject = new GameObject ("Menu"), btnSound = new Toggle (), toggleTutorial = new GameObject ("Tutorial"), localMaterial = new Material (), visitMaterial = new Material () };
		ads.SendMessage ("Awake");
		menu.SendMessage ("Start");
		ads.SendMessage ("Start");
		foreach (var frame in frames) {
			// The frame string is also the held key, so a frame "Escape" reads as a pressed Escape
			// key.
			Input.held = frame;
			if (frame == "ToggleSound") {
				menu.btnSound.isOn = !menu.btnSound.isOn;
			}
			menu.SendMessage ("Update");
			menu.SendMessage (frame);
		}
	}
}

/*
 * Runs Program.Main with scripted frames and checks its console output; xUnit makes a new instance
 * for each test, so each test gets its own temporary folder.
 */
using Xunit;

public class MainMenuTests {
	readonly string folder = Directory.CreateTempSubdirectory ().FullName;

	string Run (params string[] frames)
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		// The PlayerPrefs stub writes its files here, so Runs within one test share saved values
		// while separate tests do not.
		Directory.SetCurrentDirectory (folder);
		Program.Main (frames);
		return output.ToString ();
	}

	[Fact]
	public void FirstStartInitializesAdsSetsKitTexturesAndRequestsBanner ()
	{
		Assert.Equal ("Unity Ads initialized for YOUR_UNITY_ADS_GAME_ID\ntexture Textures/player_Arsenal_texture\ntexture Textures/player_Southampton_texture\nAdMob banner requested\n", Run ());
	}

	[Theory]
	[InlineData ("Menu plays\nSceneSelection\nLoadLevel 1\n", "Play")]
	[InlineData ("Menu plays\nOpenURL https://play.google.com/store/apps/details?id=com.example.sampleapp\n", "Rate")]
	[InlineData ("Menu plays\nOpenURL https://play.google.com/store/apps/developer?id=ExampleStudio&hl=en\n", "More")]
	[InlineData ("BGS stops\nBGS plays\nMenu plays\n", "ToggleSound", "ToggleSound")]
	[InlineData ("Tutorial shown\nTutorial hidden\n", "tutorial", "tutorialClz")]
	[InlineData ("Quit\n", "Escape")]
	public void EachFrameDoesItsJob (string printed, params string[] frames)
	{
		// EndsWith skips the startup lines printed before the frames.
		Assert.EndsWith (printed, Run (frames));
	}

	[Fact]
	public void SoundTurnedOffStaysOffAtNextStart ()
	{
		Run ("ToggleSound");
		Assert.Contains ("Menu stops", Run ("Play"));
	}
}

/*
 * Loads the menu through the player's commands and checks its start-up animation and layout, the
 * level each button loads, the two store links, that the ad services start once across level
 * loads, and that the music object outlives them.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void MenuOpens ()
	{
		// Wait 0.1 rounds to 6 frames: five in its loop and one after the command.
		Run ("load 0", "wait 0.1");
		Assert.Equal (100, GameObject.Find ("Geraparticles").renderer.sortingOrder);
		// Title1 is built at scale 0.9, so a changed scale after 2.5 s (150 frames) shows that it
		// is animated.
		float title1 = At ("Title1").localScale.x;
		Run ("wait 2.5");
		Assert.NotEqual (title1, At ("Title1").localScale.x);
		Near (-3.160705, -0.5737254, At ("rateus_button").position);
		Near (3.095549, -0.6469798, At ("Character").position);
		Near (-0.2221042, 1.539923, At ("Board").position);
		Near (-0.6635063, 1.675401, At ("Title").position);
		Assert.NotNull (GameObject.Find ("Title").GetComponent<ScaleBtnEffect> ());
		Assert.NotEqual (1, At ("Title").localScale.x);
	}

	[Theory]
	[InlineData (0, "Play_Button", 1)]
	[InlineData (2, "Back_button", 0)]
	[InlineData (2, "Next_Button", 3)]
	public void ButtonLoadsLevel (int level, string button, int loaded)
	{
		Run ("load 0", "load " + level, "click " + button, "wait 0.1");
		Assert.Equal (loaded, Application.loadedLevel);
		// The player builds nothing for level 3, so only the kept music object is left active.
		if (loaded == 3)
			Assert.Equal (new[] { "BgSound" }, Active ());
	}

	[Theory]
	[InlineData ("rateus_button", "OpenURL https://play.google.com/store/apps/details?id=com.example.boatgame")]
	[InlineData ("MoreGames_Button", "OpenURL https://play.google.com/store/apps/developer?id=Example+Studio")]
	public void ButtonOpensStorePage (string button, string line)
	{
		Run ("load 0", "click " + button);
		Assert.Contains (line, Printed);
	}

	[Fact]
	public void AdsStartOnlyOnce ()
	{
		Run ("load 0");
		Assert.Equal ("leadbolt-interstitial", ShowAds.Instance.lcLbIntstl);
		Assert.Contains ("Chartboost interstitial cached", Printed);
		Assert.Contains ("AdMob banner shown: admob-banner", Printed);
		Assert.Contains ("AdMob interstitial loaded: admob-interstitial", Printed);
		// The menu is built anew on return, yet the banner must load only once.
		Run ("load 1", "load 0");
		Assert.Equal (1, Count ("AdMob banner loaded"));
	}

	[Fact]
	public void MusicSurvivesLevelLoads ()
	{
		Run ("load 0");
		GameObject music = GameObject.Find ("BgSound");
		Run ("load 1", "load 0", "wait 0.1");
		Assert.Same (music, GameObject.Find ("BgSound"));
		Assert.Single (Active (), "BgSound");
	}
}

/*
 * Tests the boat selection level. It opens it after level 0, browses with Next and Back, chooses a
 * boat that the next level shows as damaged, and goes home.
 */
using UnityEngine;
using Xunit;

public class SelectionTests : Game
{
	[Fact]
	public void SelectionOpens ()
	{
		// Loading level 0 first leads to an interstitial shown on entering level 1. After 0.5 s,
		// Title's x scale is not 0.9 and each tree is tilted between 1 and 16.36 degrees.
		Run ("load 0", "load 1", "wait 0.5");
		Assert.Contains ("AdMob interstitial shown: admob-interstitial", Printed);
		Assert.Equal (1, GameObject.Find ("Geraparticles").renderer.sortingOrder);
		Assert.NotEqual (0.9f, At ("Title").localScale.x);
		foreach (string tree in new[] { "Trees", "Trees1", "Trees2", "Trees3", "Trees4" })
			Assert.InRange (At (tree).eulerAngles.z, 1, 16.36f);
	}

	[Fact]
	public void BrowseBoats ()
	{
		// Next brings Boat2 to the top spot and moves Boat1 down. The buttons swap heights, and
		// Back reverses it all.
		Run ("load 1", "click Next_Button", "wait 2.5");
		Near (0.3188055, 4.957381, At ("Boat2").position);
		Near (3.823667, -4.153329, At ("Next_Button").position);
		Near (-3.823667, -2.153329, At ("Back_Button").position);
		Near (0.1916593, -1.774351, At ("Boat1").position);
		Run ("click Back_Button", "wait 2.5");
		Near (0.3188055, 4.957381, At ("Boat1").position);
		Near (-4.129008, -4.153329, At ("Back_Button").position);
		Near (3.823667, -2.153329, At ("Next_Button").position);
		Near (0.1916593, -1.774351, At ("Boat2").position);
	}

	// The chosen boat is the one that the repair level shows.
	[Theory]
	[InlineData (1)]
	[InlineData (2)]
	public void ChooseBoat (int boat)
	{
		Run ("load 0", "load 1", "click Boat" + boat);
		Assert.Equal (boat, GameManager.Instance.i_selectedBoat);
		Assert.True (GameObject.Find ("Geraparticles").particleSystem.isPlaying);
		// Level 1 is still loaded at 1.2 s, with Title at full scale, and level 2 is loaded by 1.3
		// s.
		Run ("wait 1.2");
		Assert.Equal (1, At ("Title").localScale.x);
		Assert.Equal (1, Application.loadedLevel);
		Run ("wait 0.1");
		Assert.Equal (2, Application.loadedLevel);
		Assert.Equal (boat, Count ("AdMob interstitial loaded"));
		// 3 - boat picks the other boat (1 gives 2, 2 gives 1), whose damage object stays at scale
		// 0.
		Assert.Equal (1, At ("DamageBoat" + boat).localScale.x);
		Assert.Equal (0, At ("DamageBoat" + (3 - boat)).localScale.x);
	}

	[Fact]
	public void HomeLoadsNewInterstitial ()
	{
		// back_Button returns to level 0 and makes two interstitial loads in all.
		Run ("load 0", "load 1", "click back_Button");
		Assert.Equal (2, Count ("AdMob interstitial loaded"));
		Assert.Equal (0, Application.loadedLevel);
	}
}

/*
 * Tests scripts that levels attach to their objects. Each test loads a level with Run, adds
 * components to named objects through text commands, then sends drags, triggers, messages or
 * waits. It checks the results through transforms, GameManager.Instance flags, Printed text and a
 * written file. Objects a script looks up, such as Hand, Particle1 or buttons, are added before
 * the script that uses them.
 */
using System.IO;
using UnityEngine;
using Xunit;

// Scripts that levels outside this program attach.
public class ScriptTests : Game
{
	[Fact]
	public void DragFollowsCursorAndPutsBack ()
	{
		Run ("load 1", "add Mixer Drag");
		Drag drag = GameObject.Find ("Mixer").GetComponent<Drag> ();
		string events = "";
		// Handlers append in the order they fire, so the assertion checks the order of the events
		// as well as the position seen during the move.
		drag.ActionDownEvent += () => events += "down ";
		drag.ActionMoveEvent += () => events += "move " + At ("Mixer").position + " ";
		drag.ActionUpEvent += () => events += "up";
		Run ("drag Mixer 2 1");
		Assert.Equal ("down move (2.00, 1.00, 0.00) up", events);
		// The move saw the Mixer at the drag point (2, 1), but after release it ends near (3.19,
		// -1.62) instead.
		Near (3.19097, -1.620249, At ("Mixer").position);
	}

	/// <summary>
	/// At 0.8 the plain Layer snaps to 1.048357, while at 0.5 it stays put. Layer1 and Layer2 at
	/// 0.5 go to 1.2 and 1.148204, and only these two set Hand's x scale to 1.
	/// </summary>
	[Theory]
	[InlineData ("Layer", 0.8, 1.048357)]
	[InlineData ("Layer", 0.5, 0.5)]
	[InlineData ("Layer1", 0.5, 1.2)]
	[InlineData ("Layer2", 0.5, 1.148204)]
	public void LayerSnapsInItsRange (string layer, float x, double snapped)
	{
		Run ("load 3", "add Hand tk2dSprite", "add " + layer + " Drag");
		// The start x picks the case. The y of 1 is expected to survive a drag to (3, 3), so only
		// x moves.
		At (layer).position = new Vector3 (x, 1, 0);
		Run ("drag " + layer + " 3 3");
		Near (snapped, 1, At (layer).position);
		Assert.Equal (layer == "Layer" ? 0 : 1, At ("Hand").localScale.x);
	}

	[Theory]
	[InlineData ("Screw1", "Screw")]
	[InlineData ("Screw", "Screw1")]
	public void CollisionScriptFinishesWithBothScrews (string first, string second)
	{
		// Running both orders shows that finish is printed only once the second screw arrives,
		// whichever screw comes first.
		Run ("load 2", "add Screwtightener ButtonEffect", "add Sensor CollisionScript", "trigger Sensor " + first);
		Assert.DoesNotContain ("finish", Printed);
		Run ("trigger Sensor " + second);
		Assert.Contains ("finish", Printed);
		// The angle is read after finishing. Its being unchanged 0.2 s later shows the rocking has
		// stopped.
		float angle = At ("Screwtightener").eulerAngles.z;
		Run ("wait 0.2");
		Assert.Equal (angle, At ("Screwtightener").eulerAngles.z);
	}

	[Fact]
	public void CollisionScript1SetsCheck6WithBothTubs ()
	{
		Run ("load 3", "add Particle1 tk2dSprite", "add Particle2 tk2dSprite", "add Cracktub tk2dSprite", "add Cracktub1 tk2dSprite", "add Tub CollisionScript1");
		// check6 starts true so the test can see it cleared and later restored.
		GameManager.Instance.check6 = true;
		Run ("trigger Tub Cracktub");
		Assert.True (GameObject.Find ("Particle2").particleSystem.isPlaying);
		// After the second tub, Particle1 plays. check6 is false at 1.9 s and true again by 2.0 s.
		Run ("trigger Tub Cracktub1", "wait 1.9");
		Assert.True (GameObject.Find ("Particle1").particleSystem.isPlaying);
		Assert.False (GameManager.Instance.check6);
		Run ("wait 0.1");
		Assert.True (GameManager.Instance.check6);
	}

	/// <summary>
	/// After 2 s, Cracktub3 sets check8 only in level 3 and check9 only in level 4.
	/// </summary>
	[Theory]
	[InlineData (3)]
	[InlineData (4)]
	public void CollisionScript1MarksCracktub3ByLevel (int level)
	{
		Run ("load " + level, "add Particle2 tk2dSprite", "add Cracktub3 tk2dSprite", "add Tub CollisionScript1", "trigger Tub Cracktub3");
		Assert.True (GameObject.Find ("Particle2").particleSystem.isPlaying);
		Run ("wait 2");
		Assert.Equal (level == 3, GameManager.Instance.check8);
		Assert.Equal (level == 4, GameManager.Instance.check9);
	}

	[Fact]
	public void EffectsMoveScaleOrRock ()
	{
		Run ("load 3", "add Pin tk2dSprite");
		// Pin starts at half scale, so growth into 0.51–1.5 is visible.
		At ("Pin").localScale = new Vector3 (0.5f, 0.5f, 1);
		// The cloud is set to go from x 1 to 5 with a time of 1. At 0.7 s it sits between 3 and
		// 4.9, and at 0.9 s between 1 and 2.
		CloudEffect cloud = new GameObject ("Cloud").AddComponent<CloudEffect> ();
		cloud.initialx = 1;
		cloud.finalx = 5;
		cloud.time = 1;
		// Each effect goes onto an object of its own name, except ButtonPinPong, which goes onto
		// Pin.
		foreach (string effect in "ArrowEffect BackArrowEffect ButtonEffect ButtonEffect1 ButtonEffect123 ButtonPinPong CloudMovement DownArrowEffect".Split (' '))
			Run ("add " + (effect == "ButtonPinPong" ? "Pin" : effect) + " " + effect);
		Run ("wait 0.1");
		Assert.InRange (At ("ArrowEffect").localScale.x, 0.98f, 0.999f);
		Assert.InRange (At ("BackArrowEffect").position.x, -1.6f, -0.1f);
		Assert.InRange (At ("ButtonEffect").eulerAngles.z, -5, 4.9f);
		Assert.InRange (At ("ButtonEffect1").eulerAngles.z, -5, -0.1f);
		Assert.InRange (At ("ButtonEffect1").localScale.x, 0.98f, 0.999f);
		Assert.InRange (At ("ButtonEffect123").eulerAngles.z, -1, 4.9f);
		Assert.InRange (At ("Pin").localScale.x, 0.51f, 1.5f);
		Assert.InRange (At ("CloudMovement").position.x, 0.01f, 1);
		Assert.InRange (At ("DownArrowEffect").position.y, -0.2f, -0.01f);
		Assert.InRange (At ("DownArrowEffect").position.z, -1, -0.01f);
		Run ("wait 0.6");
		Assert.InRange (At ("Cloud").position.x, 3, 4.9f);
		Run ("wait 0.2");
		Assert.InRange (At ("Cloud").position.x, 1, 2);
	}

	[Fact]
	public void ScreenshotHidesButtons ()
	{
		// The old screenshot is removed so the reads below see only the file this run writes.
		string file = Path.Combine (Application.persistentDataPath, "screenshot.png");
		if (File.Exists (file))
			File.Delete (file);
		Run ("load 3", "add buttons tk2dSprite", "add Camera CaptureScrn", "send Camera CaptureButtonUp");
		Assert.Null (GameObject.Find ("buttons"));
		// The file lists Camera but not buttons, so the buttons were hidden before capture.
		Assert.Contains ("Camera", File.ReadAllLines (file));
		Assert.DoesNotContain ("buttons", File.ReadAllLines (file));
		Run ("send Camera enableButtons");
		Assert.NotNull (GameObject.Find ("buttons"));
		// The static accessor reaches the level's component.
		CaptureScrn.Instance.disableButtons ();
		Assert.Null (GameObject.Find ("buttons"));
	}

	[Fact]
	public void AdCallsReachTheAds ()
	{
		Run ("load 0");
		AdsScript.showChartboost ();
		AdsScript.ShowAdmobInterstitial ();
		AdsScript.showLeadboltAlert ();
		AdsScript.ShowLeadboltInterstitial ();
		ShowAds.Instance.HideAdmobBanner ();
		ShowAds.Instance.VisibleAdmobBanner ();
		// EndsWith allows for earlier output from loading. The expected text follows the order of
		// the six calls.
		Assert.EndsWith ("Chartboost interstitial shown: Default\nShow Chartboost Called!\nShow Admob Interstitial Called!\nAdMob interstitial shown: admob-interstitial\n"
			+ "Leadbolt ad shown: leadbolt-alert\nShow LeadboltAlert Called!\nShow LeadboltInterstitial Called!\nLeadbolt ad shown: leadbolt-interstitial\n"
			+ "AdMob banner hidden: admob-banner\nAdMob banner shown: admob-banner\n", Printed);
	}
}

/*
 * Drives the repair level with clicks, drags and waits and checks that its steps come in order:
 * which tool buttons are live, where screws and parts end up, and that a drop off the Rect does
 * nothing. Drop drags each part to a point, a second apiece, and UseTool clicks a tool's button,
 * waits half a second, drags the tool and waits the given time.
 */
using UnityEngine;
using Xunit;

public class RepairTests : Game
{
	static bool Enabled (string button)
	{
		return GameObject.Find (button).GetComponent<tk2dButton> ().enabled;
	}

	[Fact]
	public void RepairOpens ()
	{
		// Flags left set before the level loads must be cleared by it.
		GameManager.Instance.check1 = true;
		GameManager.Instance.check6 = true;
		GameManager.Instance.check2 = true;
		// The menu comes first because it gives the Ads object the leadbolt-alert id checked
		// below.
		Run ("load 0", "load 2");
		Assert.Equal (0, GameObject.Find ("Rect").GetComponent<tk2dSprite> ().color.a);
		Assert.False (GameManager.Instance.check1 || GameManager.Instance.check6 || GameManager.Instance.check2);
		Assert.Contains ("Leadbolt ad shown: leadbolt-alert", Printed);
		Assert.True (Enabled ("Plass_Button") && Enabled ("Hammer_button"));
		Run ("wait 0.1");
		Assert.NotEqual (1, At ("Plass_Button").localScale.x);
		Assert.False (Enabled ("Saw_button") || Enabled ("Hammer_button") || Enabled ("Saw1_button"));
		// The tools wait for their step.
		Run ("click Hammer_button", "click Saw1_button", "wait 0.5");
		Assert.Null (GameObject.Find ("Hammer").GetComponent<Drag> ());
		Assert.Null (GameObject.Find ("Saw").GetComponent<Drag> ());
	}

	static void Drop (string parts, string x, string y)
	{
		foreach (string part in parts.Split (' '))
			Run ("drag " + part + " " + x + " " + y, "wait 1");
	}

	static void UseTool (string button, string drop, string seconds)
	{
		Run ("click " + button, "wait 0.5", "drag " + drop, "wait " + seconds);
	}

	[Fact]
	public void RepairTheBoat ()
	{
		Run ("load 2", "wait 0.2");
		// Each of Plass's drops takes the next screw out and no other.
		string[] screws = { "Screw1", "Screw2", "Screw" };
		// After drop i, screws 0 to i sit at y -2.46 and the rest stay at 0; for i = 1, Screw1 and
		// Screw2 are out and Screw is not.
		for (int i = 0; i < 3; i++) {
			UseTool ("Plass_Button", "Plass 1.5 0.2", "2");
			for (int j = 0; j < 3; j++)
				Assert.Equal (j <= i ? -2.46 : 0, At (screws[j]).position.y, 2);
		}
		Drop ("BackBoard BackBoard1 Glass Stairing Floor Floor5 floorlayer", "1.5", "0.2");
		Assert.NotEqual (0, At ("Screw").eulerAngles.z);
		Drop ("Screw Screw1 Screw2", "1.5", "0.2");
		Assert.True (Enabled ("Hammer_button"));
		Assert.NotEqual (1, At ("Hammer_button").localScale.x);
		UseTool ("Hammer_button", "Hammer 0 0", "12");
		Drop ("BackBoard BackBoard1", "1.5", "0.2");
		Assert.True (Enabled ("Saw1_button"));
		UseTool ("Saw1_button", "Saw 0 0", "5");
		Drop ("Box Box1", "0", "0");
		Drop ("Stairing Glass Screw3 Screw4", "1.5", "0.2");
		Near (1.640634, 0.8301881, At ("Screw3").position);
		UseTool ("Hammer_button", "Hammer 0 0", "7");
		Near (1.921503, -2.48414, At ("Next_Button").position);
	}

	[Fact]
	public void DropOutsideRectWaits ()
	{
		// Rect is built at (1.5, 0.2) with scale (1.2, 2.4), so its bounds span x 0.9 to 2.1 and y
		// -1.0 to 1.4, and (5, 5) falls outside them.
		Run ("load 2", "click Plass_Button", "wait 0.5", "drag Plass 5 5", "wait 1");
		Near (5, 5, At ("Plass").position);
		Assert.False (GameManager.Instance.check1);
		Assert.NotNull (GameObject.Find ("Plass").GetComponent<Drag> ());
		Assert.Equal (0, At ("Screw1").position.y);
	}
}

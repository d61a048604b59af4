using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The tests share the engine's level and the game's singletons.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Drives the game through the player's commands and reads what it printed.
public abstract class Game
{
	readonly StringWriter printed = new StringWriter ();

	protected Game ()
	{
		// Each test starts as a new process would: no game state, no ads set up.
		foreach (Type singleton in new[] { typeof (GameManager), typeof (ShowAds) })
			singleton.GetField ("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, null);
		Console.SetOut (printed);
	}

	protected string Printed { get { return printed.ToString (); } }

	protected int Count (string text)
	{
		return Printed.Split (text).Length - 1;
	}

	protected static void Run (params string[] commands)
	{
		foreach (string command in commands)
			Player.Run (command);
	}

	protected static Transform At (string name)
	{
		return GameObject.Find (name).transform;
	}

	protected static void Near (double x, double y, Vector3 position)
	{
		Assert.Equal (x, position.x, 2);
		Assert.Equal (y, position.y, 2);
	}

	// The names that "show" lists as active in the level.
	protected string[] Active ()
	{
		Run ("show");
		return Printed.TrimEnd ().Split ('\n').Last ().Split (' ');
	}
}

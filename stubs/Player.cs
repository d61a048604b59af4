// Stands in for the Unity player (not Unity itself): it builds levels 0-2 in code from the objects
// that their scripts look up (no scene files, no art), loads level 0 and takes one command a line
// (see README.md). The tests drive the game through Run.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Player
{
	static readonly string[] scenes = { "Main_Menu", "Selection_Scene", "Repair_Scene" };
	// A button's handler is its name + "BtnAction" unless given after '='.
	static readonly string[] buttons = {
		"Play_Button rateus_button MoreGames_Button",
		"Next_Button Back_Button back_Button Boat1=Boat1_BtnAction Boat2=Boat2_BtnAction",
		"Plass_Button Saw_button Hammer_button Saw1_button Next_Button=Next_buttonBtnAction Back_button" };
	static readonly string[] props = {
		"Character Title Title1 Board Geraparticles",
		"Title Geraparticles Trees Trees1 Trees2 Trees3 Trees4",
		"DamageBoat1 DamageBoat2 arrow Rect BG Plass Screw Screw1 Screw2 Screw3 Screw4 BackBoard BackBoard1 BackBoard123 Glass Stairing Floor Floor5 floorlayer Hammer Saw Box Box1 Cracks Cracks1 Cracks2 Cracks3 Sawparticles Starsparticles StarSound HammerSound SawSound PickingSound" };

	static Player ()
	{
		Engine.loader = Build;
	}

	public static void Main ()
	{
		Run ("load 0");
		string line;
		while ((line = Console.ReadLine ()) != null && line.Trim () != "quit")
			Run (line);
	}

	static void Build (int level)
	{
		if (level > 2)
			return;
		GameObject scene = Make (scenes[level]);
		scene.AddComponent (Type.GetType (scene.name));
		foreach (string button in buttons[level].Split (' ')) {
			string[] parts = button.Split ('=');
			tk2dButton tk2d = Make (parts[0]).AddComponent<tk2dButton> ();
			tk2d.targetObject = scene;
			tk2d.messageName = parts.Length > 1 ? parts[1] : parts[0] + "BtnAction";
		}
		foreach (string prop in props[level].Split (' '))
			Make (prop);
		if (level == 0)
			Menu ();
		else if (level == 1)
			Selection ();
		else
			Repair ();
	}

	// Title1 starts below scale 1, so that its loop to 1 shows. The ad ids are placeholders that
	// the scene would set.
	static void Menu ()
	{
		GameObject.Find ("Title1").transform.localScale = new Vector3 (0.9f, 0.9f, 1);
		AdsScript ads = Make ("Ads").AddComponent<AdsScript> ();
		ads.AdmobBanner = "admob-banner";
		ads.AdmobInterstitial = "admob-interstitial";
		ads.LeadboltAlert = "leadbolt-alert";
		ads.LeadboltInterstitial = "leadbolt-interstitial";
		Make ("BgSound").AddComponent<BgSoundController> ();
	}

	// Boat2 stands on show and Boat1 waits above it; Title starts below scale 1, as in the menu.
	static void Selection ()
	{
		GameObject.Find ("Title").transform.localScale = new Vector3 (0.9f, 0.9f, 1);
		GameObject.Find ("Boat1").transform.position = new Vector3 (0.32f, 4.96f, 0);
		GameObject.Find ("Boat2").transform.position = new Vector3 (0.19f, -1.77f, 0);
	}

	static void Repair ()
	{
		foreach (string hidden in new[] { "DamageBoat1", "DamageBoat2", "arrow" })
			GameObject.Find (hidden).transform.localScale = new Vector3 (0, 0, 0);
		Place ("Rect", new Vector3 (1.5f, 0.2f, 0), new Vector3 (1.2f, 2.4f, 1));
		Place ("BG", new Vector3 (0, 0, 0), new Vector3 (10.24f, 7.68f, 1));
	}

	static void Place (string name, Vector3 position, Vector3 scale)
	{
		GameObject.Find (name).transform.position = position;
		GameObject.Find (name).transform.localScale = scale;
	}

	static GameObject Make (string name)
	{
		GameObject obj = new GameObject (name);
		obj.AddComponent<tk2dSprite> ();
		return obj;
	}

	// Runs one command, then at least one frame; a level loads, then its scripts start.
	public static void Run (string line)
	{
		try {
			Command (line);
		} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) {
			Console.WriteLine ("bad command: " + line);
		}
		Engine.Frame ();
	}

	static void Command (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : "";
		if (command == "load") {
			Application.LoadLevel (int.Parse (words[1]));
			Engine.Frame ();
		} else if (command == "wait")
			for (int i = 1; i < Math.Round (Number (words[1]) * 60); i++)
				Engine.Frame ();
		else if (command == "show" && words.Length == 1)
			Console.WriteLine (string.Join (" ", GameObject.all.Where (o => o.active).Select (o => o.name)));
		else if (command == "add")
			Add (words[1], words[2]);
		else if ("click drag send trigger show".Split (' ').Contains (command))
			OnObject (words);
		else
			Console.WriteLine ("unknown command: " + line);
	}

	static void Add (string name, string script)
	{
		Type type = Type.GetType (script);
		if (type == null || !type.IsSubclassOf (typeof (MonoBehaviour)))
			Console.WriteLine ("unknown script: " + script);
		else
			(GameObject.Find (name) ?? new GameObject (name)).AddComponent (type);
	}

	static void OnObject (string[] words)
	{
		GameObject obj = Named (words[1]);
		if (obj == null)
			return;
		if (words[0] == "click") {
			Input.mousePosition = obj.transform.position;
			obj.Broadcast ("OnMouseDown");
			obj.Broadcast ("OnMouseUp");
		} else if (words[0] == "drag")
			Drag (obj, new Vector3 (Number (words[2]), Number (words[3]), 0));
		else if (words[0] == "send")
			obj.SendMessage (words[2]);
		else if (words[0] == "trigger")
			Trigger (obj, Named (words[2]));
		else
			Show (obj);
	}

	// Mouse down at the object, a drag to the point and mouse up there, a frame each.
	static void Drag (GameObject obj, Vector3 point)
	{
		Input.mousePosition = obj.transform.position;
		obj.Broadcast ("OnMouseDown");
		Engine.Frame ();
		Input.mousePosition = point;
		obj.Broadcast ("OnMouseDrag");
		Engine.Frame ();
		obj.Broadcast ("OnMouseUp");
	}

	// The physics' part: the other object's collider enters this one.
	static void Trigger (GameObject obj, GameObject other)
	{
		if (other != null)
			obj.Broadcast ("OnTriggerEnter2D", other.GetComponent<Collider2D> () ?? other.AddComponent<BoxCollider2D> ());
	}

	static void Show (GameObject obj)
	{
		Transform t = obj.transform;
		Console.WriteLine (obj.name + " position " + t.position + " scale " + t.localScale + " angle " + t.eulerAngles.z.ToString ("F1")
			+ (obj.active ? " active" : " inactive") + " scripts " + string.Join (" ", obj.Scripts ().Select (Describe))
			+ (obj.particleSystem.isPlaying ? " particles playing" : "") + (obj.audio.isPlaying ? " audio playing" : ""));
	}

	static string Describe (MonoBehaviour script)
	{
		string name = script.GetType ().Name;
		return script is tk2dButton ? name + (script.enabled ? "(enabled)" : "(disabled)") : name;
	}

	static GameObject Named (string name)
	{
		GameObject obj = GameObject.all.Find (o => o.name == name);
		if (obj == null)
			Console.WriteLine ("no object named " + name);
		return obj;
	}

	static float Number (string text)
	{
		return float.Parse (text, CultureInfo.InvariantCulture);
	}
}

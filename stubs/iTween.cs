// A small working replacement for iTween (not iTween itself), written from what the game's scripts
// call: MoveTo, ScaleTo, RotateTo, Stop and Hash. A tween is a script on the tweened object and
// advances with the engine's frames.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	/// <summary>
	/// Only nine of iTween's ease types exist here, while the library also has others, such as
	/// spring and punch.
	/// </summary>
	public enum EaseType { linear, easeOutBack, easeOutElastic, easeInCirc, easeOutBounce, easeInOutQuint, easeOutExpo, easeInBack, easeOutSine }
	public enum LoopType { none, loop, pingPong }

	string kind, oncomplete;
	Vector3 from, to;
	float duration, elapsed;
	EaseType easeType;
	LoopType loopType;
	GameObject oncompletetarget;
	bool stopped;

	// Keys are read without regard to case.
	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Launch (target, "move", target.transform.position, args);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Launch (target, "scale", target.transform.localScale, args);
	}

	// Each angle turns the shorter way to its target.
	public static void RotateTo (GameObject target, Hashtable args)
	{
		Launch (target, "rotate", target.transform.eulerAngles, args);
	}

	public static void Stop (GameObject target)
	{
		Stop (target, null);
	}

	static void Stop (GameObject target, string kind)
	{
		foreach (iTween tween in target.Scripts ().OfType<iTween> ().Where (t => kind == null || t.kind == kind))
			tween.End ();
	}

	static void Launch (GameObject target, string kind, Vector3 from, Hashtable args)
	{
		Stop (target, kind);
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.from = from;
		// A position must be a Vector3 here, whereas iTween also takes a Transform, which would
		// fail this cast.
		tween.to = args.Contains ("position") ? (Vector3)args["position"] : new Vector3 (Get (args, "x", from.x), Get (args, "y", from.y), Get (args, "z", from.z));
		if (kind == "rotate")
			tween.to = from + new Vector3 (Turn (from.x, tween.to.x), Turn (from.y, tween.to.y), Turn (from.z, tween.to.z));
		tween.duration = args.Contains ("time") || !args.Contains ("speed") ? Get (args, "time", 1) : (tween.to - from).magnitude / Get (args, "speed", 1);
		tween.easeType = args.Contains ("easeType") ? (EaseType)args["easeType"] : EaseType.linear;
		tween.loopType = args.Contains ("loopType") ? (LoopType)args["loopType"] : LoopType.none;
		tween.oncomplete = (string)args["oncomplete"];
		tween.oncompletetarget = (GameObject)args["oncompletetarget"] ?? target;
	}

	static float Get (Hashtable args, string key, float otherwise)
	{
		return args.Contains (key) ? Convert.ToSingle (args[key]) : otherwise;
	}

	static float Turn (float from, float to)
	{
		float turn = (to - from) % 360;
		return turn > 180 ? turn - 360 : turn < -180 ? turn + 360 : turn;
	}

	// A cycle ends at most once a frame. Its oncomplete is sent at the end of every cycle.
	void Update ()
	{
		if (stopped)
			return;
		elapsed = Math.Min (elapsed + Engine.deltaTime, duration);
		Apply (from + (to - from) * Ease (duration > 0 ? elapsed / duration : 1));
		if (elapsed < duration)
			return;
		if (loopType == LoopType.none)
			End ();
		if (oncomplete != null)
			oncompletetarget.SendMessage (oncomplete);
		elapsed = 0;
		if (loopType == LoopType.pingPong) {
			Vector3 back = from;
			from = to;
			to = back;
		}
	}

	void Apply (Vector3 value)
	{
		if (kind == "move")
			transform.position = value;
		else if (kind == "scale")
			transform.localScale = value;
		else
			transform.eulerAngles = value;
	}

	void End ()
	{
		stopped = true;
		Destroy (this);
	}

	float Ease (float t)
	{
		switch (easeType) {
		case EaseType.easeOutBack:
			t -= 1;
			return 1 + 2.70158f * t * t * t + 1.70158f * t * t;
		case EaseType.easeOutElastic:
			return t == 1 ? 1 : (float)(Math.Pow (2, -10 * t) * Math.Sin ((t * 10 - 0.75) * 2 * Math.PI / 3) + 1);
		case EaseType.easeInCirc:
			return 1 - (float)Math.Sqrt (1 - t * t);
		case EaseType.easeOutBounce:
			return Bounce (t);
		case EaseType.easeInOutQuint:
			return t < 0.5f ? 16 * t * t * t * t * t : 1 - (float)Math.Pow (2 - 2 * t, 5) / 2;
		case EaseType.easeOutExpo:
			return t == 1 ? 1 : 1 - (float)Math.Pow (2, -10 * t);
		case EaseType.easeInBack:
			return 2.70158f * t * t * t - 1.70158f * t * t;
		case EaseType.easeOutSine:
			return (float)Math.Sin (t * Math.PI / 2);
		default:
			return t;
		}
	}

	static float Bounce (float t)
	{
		if (t < 1 / 2.75f)
			return 7.5625f * t * t;
		if (t < 2 / 2.75f)
			return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
		if (t < 2.5f / 2.75f)
			return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
		return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
	}
}

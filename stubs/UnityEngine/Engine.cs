// Stand-in for the Unity engine (not Unity itself): the frame loop that the player and the tests
// step. Each frame is 1/60 s of game time: Start for new scripts, Update, coroutines, then the
// deferred destroys, a screenshot and a pending level load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public const float deltaTime = 1f / 60;
		internal static double time;
		// The player builds a level's objects here when it loads.
		public static Action<int> loader;
		internal static List<Object> doomed = new List<Object> ();
		static int frame;
		static List<Routine> routines = new List<Routine> ();

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double wake;
			public int frame;
		}

		public static void Frame ()
		{
			frame++;
			time += deltaTime;
			foreach (MonoBehaviour script in Running ().Where (s => !s.started)) {
				script.started = true;
				script.Call ("Start");
			}
			foreach (MonoBehaviour script in Running ().Where (s => s.started))
				script.Call ("Update");
			foreach (Routine r in routines.ToList ()) {
				if (r.owner.destroyed || r.frame < frame && time >= r.wake - 1e-6) {
					routines.Remove (r);
					if (!r.owner.destroyed)
						Resume (r.owner, r.steps);
				}
			}
			EndFrame ();
		}

		// Runs a coroutine up to its next yield.
		internal static void Resume (MonoBehaviour owner, IEnumerator steps)
		{
			try {
				if (!steps.MoveNext ())
					return;
			} catch (Exception e) {
				Report (e);
				return;
			}
			WaitForSeconds wait = steps.Current as WaitForSeconds;
			routines.Add (new Routine { owner = owner, steps = steps, wake = time + (wait == null ? 0 : wait.seconds), frame = frame });
		}

		internal static void Report (Exception e)
		{
			Console.WriteLine (e.GetType ().Name + ": " + e.Message);
		}

		static List<MonoBehaviour> Running ()
		{
			return GameObject.all.Where (o => o.active).SelectMany (o => o.Scripts ()).Where (s => s.enabled).ToList ();
		}

		static void EndFrame ()
		{
			foreach (Object obj in doomed.ToList ())
				Remove (obj);
			doomed.Clear ();
			if (Application.screenshot != null) {
				Directory.CreateDirectory (Application.persistentDataPath);
				File.WriteAllLines (Path.Combine (Application.persistentDataPath, Application.screenshot), GameObject.all.Where (o => o.active).Select (o => o.name));
				Application.screenshot = null;
			}
			if (Application.levelToLoad < 0)
				return;
			foreach (GameObject obj in GameObject.all.Where (o => !o.kept).ToList ())
				Remove (obj);
			Application.loadedLevel = Application.levelToLoad;
			Application.levelToLoad = -1;
			loader (Application.loadedLevel);
		}

		static void Remove (Object obj)
		{
			obj.destroyed = true;
			GameObject gameObject = obj as GameObject;
			if (gameObject == null) {
				((Component)obj).gameObject.components.Remove ((Component)obj);
				return;
			}
			GameObject.all.Remove (gameObject);
			foreach (Component c in gameObject.components)
				c.destroyed = true;
		}
	}
}

// Stand-in for the Unity engine (not Unity itself): its value types, attributes and static
// services, with only the members that the game's scripts call.
using System;
using System.IO;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }

		public override string ToString ()
		{
			return string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Bounds
	{
		public Vector3 min, max;
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent (Type requiredComponent)
		{
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	// The player sets the mouse in world units, so the camera maps 1:1.
	public class Camera
	{
		public static Camera main = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return position;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public static class Application
	{
		public static int loadedLevel;
		public static string persistentDataPath = Path.Combine (AppContext.BaseDirectory, "persistentData");
		internal static int levelToLoad = -1;
		internal static string screenshot;

		// Loads at the end of the frame.
		public static void LoadLevel (int index)
		{
			levelToLoad = index;
		}

		// There is no browser.
		public static void OpenURL (string url)
		{
			Console.WriteLine ("OpenURL " + url);
		}

		// Written at the end of the frame. There is no renderer, so the file lists the names of the
		// active objects.
		public static void CaptureScreenshot (string filename)
		{
			screenshot = filename;
		}
	}
}

namespace UnityEngine.UI
{
}

// Stand-in for Leadbolt's AdController (an ad service, not rebuilt): it prints what it would show.
using System;

public static class AdController
{
	public const int TYPE_DISPLAY = 0;
	static string sectionId;

	public static void initAdWithSectionId (string section, int type)
	{
		sectionId = section;
	}

	public static void loadAd ()
	{
		Console.WriteLine ("Leadbolt ad shown: " + sectionId);
	}
}

using UnityEngine;

/// <summary>
/// Plain C# singleton, like ShowAds, so the chosen boat and the repair step flags persist across
/// scene loads for the life of the process.
/// </summary>
public class GameManager {

	//Static Instance for Singleton
	private static GameManager instance;

	//Chosen boat: 1 is Boat1, 2 is Boat2
	public int i_selectedBoat;

	//Repair step flags
	public bool check1, check2, check3, check4, check5, check6, check7;
	public bool check8, check9, check10, check11, check12, check13;

	private GameManager()
	{
	}

	public static GameManager Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}
}

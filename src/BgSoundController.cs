/*
 * Keeps one instance across scene loads: a later copy from a loaded scene destroys its own
 * GameObject in Awake, leaving the first.
 */
using UnityEngine;

public class BgSoundController : MonoBehaviour {

	private static BgSoundController instance = null;
	
	public static BgSoundController Instance
	{
		get { return instance; }
	}
	
	void Awake()
	{
		if(instance != null && instance != this)
		{
			Destroy(this.gameObject);
			return;
		}
		instance = this;
		DontDestroyOnLoad(this.gameObject);
	}
	
	
}

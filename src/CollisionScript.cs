/*
 * Tracks trigger hits by objects named "Screw" and "Screw1"; a Screw hit also stops tweens on
 * "Screwtightener", and once both flags are set every later trigger logs "finish".
 */
using UnityEngine;

public class CollisionScript : MonoBehaviour {
	bool isScrewIn;
	bool isScrew1In;

	void Start () {
	
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		Debug.Log ("Trigger " + other.gameObject.name);


		if(other.gameObject.name == "Screw")
		{
			iTween.Stop(GameObject.Find("Screwtightener"));
			isScrewIn = true;

		}
		else if(other.gameObject.name == "Screw1")
		{	

			isScrew1In = true;
		}

		if(isScrewIn && isScrew1In )
		{
			Debug.Log("finish");
		}
	
	}


	void Update () {
		
	}
		
}

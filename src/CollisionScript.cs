using UnityEngine;

public class CollisionScript : MonoBehaviour {
	bool isGerm1Remove;
	bool isGerm2Remove;

	void Start () {
	
	}
	
	/// <summary>
	/// The flags live as long as this component. "finish" logs once both Screw and Screw1 have
	/// entered, in either order, and on every entry after that.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		Debug.Log ("Trigger " + other.gameObject.name);


		if(other.gameObject.name == "Screw")
		{
			iTween.Stop(GameObject.Find("Screwtightener"));
			isGerm1Remove = true;

		}
		else if(other.gameObject.name == "Screw1")
		{	

			isGerm2Remove = true;
		}

		if(isGerm1Remove && isGerm2Remove )
		{
			Debug.Log("finish");
		}
	
	}


	void Update () {
		
	}
		
}

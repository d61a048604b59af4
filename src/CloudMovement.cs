/*
 * Moves the object once to x 12.78 over 30 seconds at constant speed.
 */
using UnityEngine;

public class CloudMovement : MonoBehaviour 
{
	void Start()
	{
		iTween.MoveTo (this.gameObject,iTween.Hash("x",12.78f,"easeType",iTween.EaseType.linear,"time",30.0f));
	}

	void Update () {
	
	}

}

/*
 * Loops the object from (initialx, initialy) to (finalx, finaly) over time seconds, restarting
 * each pass.
 */
using UnityEngine;
using System.Collections;

public class CloudEffect : MonoBehaviour {

	public float initialx,finalx,initialy,finaly;
	public float time;
	
	void Start () {

		moveLeft ();
	}

	void moveLeft()
	{
		StartCoroutine (reposition());

		iTween.MoveTo (this.gameObject,iTween.Hash("x",finalx,"y",finaly,"time",time,"easeType",iTween.EaseType.linear));
	}

	IEnumerator reposition()
	{
		yield return new WaitForSeconds(time);
		
		// The Vector2 converts to a Vector3 with z 0, so any other z the object had is lost.
		this.gameObject.transform.position = new Vector2 (initialx, initialy);
		moveLeft ();
	}

	void Update () {
	
	}
}

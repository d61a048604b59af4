using UnityEngine;

public class ButtonEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// From upright, the 5° pre-tilt makes the ping-pong to -5° a symmetric 10° swing.
		this.gameObject.transform.Rotate (new Vector3(0, 0, 5));
		iTween.RotateTo(this.gameObject,iTween.Hash("z",-5.0f,"loopType",iTween.LoopType.pingPong,"speed",45.0f,"easeType",iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

using UnityEngine;
public class ButtonEffect123 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// From upright, the 5° pre-tilt gives an uneven 6° swing down to -1°.
		this.gameObject.transform.Rotate(new Vector3(0, 0, 5));
		iTween.RotateTo(this.gameObject,iTween.Hash("z",-1.0f,"loopType",iTween.LoopType.pingPong,"speed",20.0f,"easeType",iTween.EaseType.linear));
	}

	// Update is called once per frame
	void Update () {
	
	}
}

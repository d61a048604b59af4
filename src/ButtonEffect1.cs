using UnityEngine;
public class ButtonEffect1 : MonoBehaviour {
	// Use this for initialization
	void Start () {

		// The width pulses to 0.98 while the button rocks from its start angle to -5° z. Both
		// effects loop.
		iTween.ScaleTo (this.gameObject,iTween.Hash("x",0.98,"loopType",iTween.LoopType.pingPong,"speed",0.1f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo(this.gameObject,iTween.Hash("z",-5.0f,"loopType",iTween.LoopType.pingPong,"speed",10.0f,"easeType",iTween.EaseType.linear));
	}

	// Update is called once per frame
	void Update () {
	
	}
}

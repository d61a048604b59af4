using UnityEngine;

public class ScaleBtnEffect : MonoBehaviour {

	void Start () {
		// Pulses between scale 1 and 1.1 until a button action or Drag stops it with iTween.Stop.
		iTween.ScaleTo (this.gameObject,iTween.Hash("x",1.1f,"y",1.1f,"time",0.7f,"easeType",iTween.EaseType.linear,"loopType",iTween.LoopType.pingPong));
	}
}

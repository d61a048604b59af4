/*
 * Ping-pongs the object's scale toward 1 with an elastic ease, half a second each way, forever.
 */
using UnityEngine;

public class ButtonPinPong : MonoBehaviour {
	void Start () {
		iTween.ScaleTo (this.gameObject,iTween.Hash("x",1.000f ,"y",1.000f ,"time",0.5f ,"easetype",iTween.EaseType.easeOutElastic ,"loopType",iTween.LoopType.pingPong));
	}
}

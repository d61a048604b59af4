using UnityEngine;

public class RotationAnim : MonoBehaviour {

	void Start () {
		// The screw turns clockwise, a quarter turn a cycle, until Drag stops it with iTween.Stop.
		iTween.RotateTo (this.gameObject,iTween.Hash("z",-90f,"loopType",iTween.LoopType.loop,"speed",180f,"easeType",iTween.EaseType.linear));
	}
}

using UnityEngine;

public class DownArrowEffect : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
        iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(this.gameObject.transform.position .x,this.gameObject.transform.position .y-0.2f,-1), "easeType", iTween.EaseType.easeOutSine, "time", 1.0f, "loopType", iTween.LoopType.pingPong));
		
	}
}

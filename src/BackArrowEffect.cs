/*
 * Slides the object sideways forever, ping-ponging between its start and 1.3 units left, with z
 * set to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class BackArrowEffect : MonoBehaviour 
{
	void Start () 
	{
		
		iTween.MoveTo(this.gameObject,iTween.Hash("position",new Vector3(this.gameObject.transform.position .x-1.3f,this.gameObject.transform.position .y,0),"easeType",iTween.EaseType.easeOutBack,"time",0.5f,"loopType",iTween.LoopType.pingPong));
		
	}
	
	void Update () 
	{
		
	}
}

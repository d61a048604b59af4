/*
 * Animates the main menu into place in Start and handles its buttons: play loads scene index 1,
 * the other two open store pages. The title's one-second move ends in a callback that attaches
 * ScaleBtnEffect, so its scaling begins only after it arrives.
 */
using UnityEngine;

public class Main_Menu : MonoBehaviour {

	void Start () 
	{
		iTween.MoveTo (GameObject.Find ("rateus_button"),iTween.Hash("x",-3.160705f,"y",-0.5737254f , "time", 2.2f ,"easetype",iTween.EaseType.easeInCirc));
		iTween.MoveTo (GameObject.Find ("Character"),iTween.Hash("x",3.095549f,"y",-0.6469798f , "time", 2.2f ,"easetype",iTween.EaseType.easeInCirc));

		iTween.ScaleTo (GameObject.Find ("Title1"),iTween.Hash("x",1.0f,"y",1.0f ,"loopType",iTween.LoopType.loop,"speed",0.5f,"easeType",iTween.EaseType.linear));
		
		iTween.MoveTo (GameObject.Find ("Board"),iTween.Hash("x",-0.2221042f,"y",1.539923f , "time", 0.2f ,"easetype",iTween.EaseType.easeOutBounce));

		(GameObject.Find ("Geraparticles").particleSystem).renderer.sortingOrder=100;

		iTween.MoveTo (GameObject.Find ("Title"),iTween.Hash("x",-0.6635063f,"y", 1.675401f,"time",1.0f,"easetype",iTween.EaseType.easeInCirc,"looptype",iTween.LoopType.none,
		                                                   "oncomplete","effect" ,
		                                                   "oncompletetarget",gameObject));
	}
	
	void Update () {
	
	}

	void effect()
	{
		// Reached through iTween's oncomplete with this object as target, so the name "effect" and
		// its place on this component must stay.
		GameObject.Find ("Title").AddComponent<ScaleBtnEffect> ();
	}

	void Play_ButtonBtnAction ()
	{
		Application.LoadLevel (1);
	}

	void rateus_buttonBtnAction ()
	{
		Debug.Log ("rateUs Button press");
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.boatgame");

	}

	void MoreGames_ButtonBtnAction ()
	{

		Debug.Log ("More Button press");
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");

	}


}

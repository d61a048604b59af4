/*
 * Drives the boat selection scene: Start sets idle animations on the title and trees and shows the
 * AdMob interstitial held by ShowAds. Next and Back slide the buttons and raise the current boat
 * off screen; when the button tween ends, iTween calls NextButtonMovebelow or NextButtonMovebelow1
 * to drop the other boat in with a bounce. Picking a boat stores 1 or 2 in
 * GameManager.i_selectedBoat, plays the particles and loads scene 2 after 1.3 seconds.
 */
using UnityEngine;
using System.Collections;

public class Selection_Scene : MonoBehaviour {


	void Start () {
		iTween.ScaleTo (GameObject.Find ("Title"),iTween.Hash("x",1.0f,"y",1.0f ,"loopType",iTween.LoopType.loop,"speed",0.5f,"easeType",iTween.EaseType.linear));

		(GameObject.Find ("Geraparticles").particleSystem).renderer.sortingOrder=1;

		iTween.RotateTo (GameObject.Find ("Trees2"),iTween.Hash("z",16.36f,"looptype",iTween.LoopType.pingPong,"speed",3.0f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo (GameObject.Find ("Trees1"),iTween.Hash("z",16.36f,"looptype",iTween.LoopType.pingPong,"speed",3.0f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo (GameObject.Find ("Trees"),iTween.Hash("z",16.36f,"looptype",iTween.LoopType.pingPong,"speed",3.0f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo (GameObject.Find ("Trees3"),iTween.Hash("z",16.36f,"looptype",iTween.LoopType.pingPong,"speed",5.0f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo (GameObject.Find ("Trees4"),iTween.Hash("z",16.36f,"looptype",iTween.LoopType.pingPong,"speed",5.0f,"easeType",iTween.EaseType.linear));

		// Shows the interstitial that ShowAds loaded earlier; the Back exit and the boat 2 exit
		// call InitializeAdmobInterstitial again so a fresh ad is loading before the next scene.
		ShowAds.Instance.ShowAdmobInterstitial ();

	}
	
	void Update () {
	
	}

	void Next_ButtonBtnAction ()
	{
		iTween.MoveTo (GameObject.Find ("Boat2"),iTween.Hash("x",.3188055f,"y",4.957381f ,"looptype",iTween.LoopType.none,"easeType",iTween.EaseType.linear));
        iTween.MoveTo (GameObject.Find ("Next_Button"),iTween.Hash("x",3.823667f,"y",-4.153329f ,"looptype",iTween.LoopType.none,"easeType",iTween.EaseType.linear));
        // Only this tween carries the oncomplete, so Boat1 drops in once the back button finishes
        // its move; no time is given, so iTween's default applies.
        iTween.MoveTo (GameObject.Find ("Back_Button"),iTween.Hash("x",-3.823667f,"y",-2.153329f ,"looptype",iTween.LoopType.none,"easeType",iTween.EaseType.linear,"oncomplete", "NextButtonMovebelow1", "oncompletetarget", gameObject));


	}


	void Back_ButtonBtnAction ()
	{
		iTween.MoveTo (GameObject.Find ("Boat1"),iTween.Hash("x",.3188055f,"y",4.957381f,"looptype",iTween.LoopType.none,"easeType",iTween.EaseType.linear));
        iTween.MoveTo (GameObject.Find ("Back_Button"),iTween.Hash("x",-4.129008f,"y",-4.153329f ,"looptype",iTween.LoopType.none,"easeType",iTween.EaseType.linear ));
        iTween.MoveTo (GameObject.Find ("Next_Button"),iTween.Hash("x",3.823667f,"y",-2.153329f,"looptype",iTween.LoopType.none,"easeType",iTween.EaseType.linear,"oncomplete", "NextButtonMovebelow", "oncompletetarget", gameObject));
    }

    void NextButtonMovebelow()
    {
        iTween.MoveTo(GameObject.Find("Boat2"), iTween.Hash("x", .1916593f, "y", -1.774351f, "looptype", iTween.LoopType.none, "easeType", iTween.EaseType.easeOutBounce));
    }

    void NextButtonMovebelow1()
    {
        iTween.MoveTo(GameObject.Find("Boat1"), iTween.Hash("x", .1916593f, "y", -1.774351f, "looptype", iTween.LoopType.none, "easeType", iTween.EaseType.easeOutBounce));
    }

	void Boat1_BtnAction ()
	{
		GameManager.Instance.i_selectedBoat = 1;

		(GameObject.Find ("Geraparticles").particleSystem).Play();

		// Stops the looping title scale and resets it to 1 so the title doesn't hold a mid-pulse
		// size during the 1.3-second wait.
		iTween.Stop (GameObject.Find ("Title"));
		(GameObject.Find ("Title")).transform.localScale = new Vector3(1, 1, 1);

		StartCoroutine (delay());

	}

	IEnumerator delay()
	{
		yield return new WaitForSeconds (1.3f);
		Application.LoadLevel (2);
	}

	void Boat2_BtnAction ()
	{

		GameManager.Instance.i_selectedBoat = 2;
		
		(GameObject.Find ("Geraparticles").particleSystem).Play();
		
		iTween.Stop (GameObject.Find ("Title"));
		(GameObject.Find ("Title")).transform.localScale = new Vector3(1, 1, 1);
		
		StartCoroutine (delay1());
	}
	
	IEnumerator delay1()
	{
		yield return new WaitForSeconds (1.3f);
		// Starts loading a new interstitial, with ShowAds destroying the old one first, before the
		// scene switch.
		ShowAds.Instance.InitializeAdmobInterstitial ();
		Application.LoadLevel (2);
	}

	void back_ButtonBtnAction () {
		
		ShowAds.Instance.InitializeAdmobInterstitial ();
		Application.LoadLevel (0);

	}

}

/*
 * Runs a boat repair mini-game as a chain of staged animations. Start shows the damaged boat
 * picked in GameManager, clears the GameManager check flags, sets particle draw order, shows an ad
 * alert, and disables three tool buttons after a short delay. Each public stage method starts an
 * iTween chain, and the chain continues through "oncomplete" callbacks that iTween sends by name
 * to this GameObject. A chain usually ends by making the next part draggable (adding Drag plus a
 * scale effect) or by enabling a tool button, and some stages also set a check flag to true. Every
 * object is looked up by name with GameObject.Find on each use, so scene object names must match
 * exactly or the call throws a NullReferenceException.
 */
using UnityEngine;
using System.Collections;

public class Repair_Scene : MonoBehaviour {


	void Start () {
	
		// A value of 1 shows DamageBoat1, and any other value, including 0, shows DamageBoat2.
		// Only the chosen boat is set to unit scale; the other boat keeps whatever scale it
		// already has.
		if(GameManager.Instance.i_selectedBoat ==1)
		{
			GameObject.Find("DamageBoat1").transform.localScale=new Vector3(1f,1f,1f);
		}
		else
		{
			GameObject.Find("DamageBoat2").transform.localScale=new Vector3(1f,1f,1f);
		}

		GameObject.Find ("Plass_Button").GetComponent<tk2dButton> ().enabled = true;
        GameObject.Find("Plass_Button").AddComponent<ScaleBtnEffect>();

		// Alpha 0 leaves the Rect sprite fully transparent while it stays active in the scene.
		GameObject.Find ("Rect").GetComponent<tk2dSprite> ().color = new Color (1f,1f,1f, 0f);



		// Resets all thirteen flags. In this class only check2, check3, check5, check7, check9,
		// check11 and check13 are set back to true, at the end of their stages. The other six are
		// only cleared here.
		GameManager.Instance.check1 = false;
		GameManager.Instance.check4 = false;
		GameManager.Instance.check8 = false;
		GameManager.Instance.check10 = false;
		GameManager.Instance.check12 = false;
		GameManager.Instance.check6 = false;
		GameManager.Instance.check2 = false;
		GameManager.Instance.check3 = false;
		GameManager.Instance.check5 = false;
		GameManager.Instance.check7 = false;
		GameManager.Instance.check9 = false;
		GameManager.Instance.check11 = false;
		GameManager.Instance.check13 = false;

		// Sorting order 100 for the stars against 10 for the saw particles makes the stars draw
		// above the sawdust when both play at once.
		GameObject.Find("Sawparticles").particleSystem.renderer.sortingOrder=10;
        GameObject.Find("Starsparticles").particleSystem.renderer.sortingOrder=100;

        ShowAds.Instance.ShowLeadboltAlert();

        // The three tool buttons stay enabled for the first 0.1 s of the scene and are disabled
        // only when DisableBtn resumes.
        StartCoroutine(DisableBtn());
    }
	IEnumerator DisableBtn()
	{
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("Saw_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find("Hammer_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("Saw1_button").GetComponent<tk2dButton>().enabled=false;
	}

	public void PlassFunction()
	{
		// Position (9, 9) lies far outside the work area: every work position used in this class
		// has x and y within about ±2.5. The call moves the hint arrow out of view while the tool
		// animates.
		arrow (9f, 9f);
		// Starts the chain PlassFunction → Rotate → dropscrew → Moveout, which takes 0.3 + 0.3 +
		// 0.5 = 1.1 s before Moveout runs. The callback names are plain strings, so renaming any
		// of those methods silently breaks the chain.
		iTween.MoveTo(GameObject.Find("Plass"),iTween.Hash("x",1.531626f,"y",-0.9781773f,"time", 0.3f ,"easetype",iTween.EaseType.easeOutExpo, "oncomplete", "Rotate", "oncompletetarget",gameObject));

		
	}
	
	void Rotate()
	{
		iTween.RotateTo(GameObject.Find("Plass"),iTween.Hash("z",-7.896118f, "time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "dropscrew","oncompletetarget", gameObject));
	}
	void dropscrew(){
		// easeInBack pulls Screw1 back slightly before it drops to y -2.464583.
		iTween.MoveTo(GameObject.Find("Screw1"),iTween.Hash("x",-0.1867217f,"y",-2.464583f, "time", 0.5f ,"easetype",iTween.EaseType.easeInBack, "oncomplete", "Moveout","oncompletetarget",gameObject));
	}
	void Moveout(){
		
		// x -9.896118 is the exit position this class uses to slide parts and tools off to the
		// left.
		iTween.MoveTo(GameObject.Find("Plass"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		iTween.RotateTo(GameObject.Find("Plass"),iTween.Hash("z",0f,"time", 0.3f,"easetype", iTween.EaseType.easeInOutQuint));

		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		// Re-enables the Plass button for the next screw, and the arrow moves to (1.510068,
		// 1.105315) to mark that screw. That y is 0.553749 below the y used by Moveout1.
		GameObject.Find ("Plass_Button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("Plass_Button").AddComponent<scaleAim>();
		arrow (1.510068f, 1.105315f); 
		GameManager.Instance.check2 = true;

		
	}
	
	public void PlassFunction1()
	{
		arrow (9f, 9f);
		// Second screw chain: PlassFunction1 → Rotate1 → dropscrew1 → Moveout1. The target y of
		// -0.2331344 is about 0.75 above the first screw's -0.9781773.
		iTween.MoveTo(GameObject.Find("Plass"),iTween.Hash("x",1.571899f,"y",-0.2331344f,"time", 0.3f ,"easetype",iTween.EaseType.easeOutExpo, "oncomplete", "Rotate1", "oncompletetarget",gameObject));
	

	}
	
	void Rotate1()
	{
		iTween.RotateTo(GameObject.Find("Plass"),iTween.Hash("z",-7.896118f, "time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "dropscrew1","oncompletetarget", gameObject));
	}
	void dropscrew1(){
		// Screw2 drops to x -0.37217. dropscrew2 later drops Screw to the same x, while Screw1
		// lands at x -0.1867217.
		iTween.MoveTo(GameObject.Find("Screw2"),iTween.Hash("x",-0.37217f,"y",-2.464583f, "time", 0.5f ,"easetype",iTween.EaseType.easeInBack, "oncomplete", "Moveout1","oncompletetarget",gameObject));
	}
	void Moveout1(){
		
		iTween.MoveTo(GameObject.Find("Plass"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		iTween.RotateTo(GameObject.Find("Plass"),iTween.Hash("z",0f,"time", 0.3f,"easetype", iTween.EaseType.easeInOutQuint));

		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		GameManager.Instance.check3 = true;
		GameObject.Find ("Plass_Button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("Plass_Button").AddComponent<scaleAim>();

		// Points the arrow at the third screw's position. PlassFunction2 then targets y 0.4212953
		// with the tool.
		arrow (1.510068f, 1.659064f);
		
		
		
	}

	public void PlassFunction2()
	{
		arrow (9f, 9f);
		// The third chain differs at its end: Moveout2 neither re-enables the Plass button nor
		// moves the arrow, so this is the last Plass step.
		iTween.MoveTo(GameObject.Find("Plass"),iTween.Hash("x",1.581967f,"y",0.4212953f ,"time", 0.3f ,"easetype",iTween.EaseType.easeOutExpo, "oncomplete", "Rotate2", "oncompletetarget",gameObject));

	}
	
	void Rotate2()
	{
		iTween.RotateTo(GameObject.Find("Plass"),iTween.Hash("z",-7.896118f, "time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "dropscrew2","oncompletetarget", gameObject));
	}
	void dropscrew2(){
		iTween.MoveTo(GameObject.Find("Screw"),iTween.Hash("x",-0.37217f,"y",-2.464583f, "time", 0.5f ,"easetype",iTween.EaseType.easeInBack, "oncomplete", "Moveout2","oncompletetarget",gameObject));
	}
	void Moveout2(){
		
		iTween.MoveTo(GameObject.Find("Plass"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		// Slides all three removed screws off with the tool. Only the Screw2 tween carries a
		// callback, so Backboard runs once, when Screw2's 0.3 s move ends.
		iTween.MoveTo(GameObject.Find("Screw"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Screw1"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Screw2"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "Backboard","oncompletetarget",gameObject));
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();


		
	}
	void Backboard(){
		// The screws are scaled 2× through tk2dSprite.scale while they sit off-screen. ScrewMove
		// later brings them back at this size.
		GameObject.Find ("Screw2").GetComponent<tk2dSprite> ().scale = new Vector3 (2f, 2f, 2f);
		GameObject.Find ("Screw").GetComponent<tk2dSprite> ().scale = new Vector3 (2f, 2f, 2f);
		GameObject.Find ("Screw1").GetComponent<tk2dSprite> ().scale = new Vector3 (2f, 2f, 2f);
		GameObject.Find ("BackBoard").AddComponent<Drag> ();
        GameObject.Find("BackBoard").AddComponent<ScaleBtnEffect>();

	}

	public void BackBoard()
	{
		// The callback name "Backboard" is matched case-sensitively, so it reaches the private
		// Backboard method and never this public BackBoard, which would otherwise call itself.
		iTween.MoveTo(GameObject.Find("BackBoard"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "Backboard1","oncompletetarget",gameObject));
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
	}
	void Backboard1(){
		GameObject.Find ("BackBoard1").AddComponent<Drag> ();
        GameObject.Find("BackBoard1").AddComponent<ScaleBtnEffect>();
		// Reparenting under BG makes the crack follow BG's transform from now on.
		// GetComponent<tk2dSprite>().gameObject is the same object as the Find result, but the
		// call throws if Cracks2 has no tk2dSprite.
		GameObject.Find ("Cracks2").GetComponent<tk2dSprite>().gameObject.transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Cracks3").GetComponent<tk2dSprite>().gameObject.transform.parent = GameObject.Find ("BG").transform;
	}
	public void BackBoard1()
	{
		// Repeats the first two steps of Backboard1 but leaves the cracks where they are.
		GameObject.Find ("BackBoard1").AddComponent<Drag> ();
		GameObject.Find("BackBoard1").AddComponent<ScaleBtnEffect>();

	}
	public void BackBoard12()
	{
		// Chain: BackBoard12 moves BackBoard1 off, then Glass1 makes Glass draggable.
		iTween.MoveTo(GameObject.Find("BackBoard1"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "Glass1","oncompletetarget",gameObject));
		
	}
	void Glass1()
	{	
		GameObject.Find ("Glass").AddComponent<Drag>();
        GameObject.Find("Glass").AddComponent<ScaleBtnEffect>();
	}

	public void Glass()
	{
		// Removal sequence: Glass → Starrring (Stairing draggable) → Stairing → wood (Floor
		// draggable) → Floor → wood1 (Floor5 draggable) → Floor5 → nextmove.
		iTween.MoveTo(GameObject.Find("Glass"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "Starrring","oncompletetarget",gameObject));
	}
	void Starrring(){
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		// Cracks1 is reparented under BG here, Cracks2 and Cracks3 in Backboard1, and Cracks in
		// nextmove.
		GameObject.Find ("Cracks1").GetComponent<tk2dSprite>().gameObject.transform.parent = GameObject.Find ("BG").transform;
		GameObject.Find ("Stairing").AddComponent<Drag> ();
        GameObject.Find("Stairing").AddComponent<ScaleBtnEffect>();
	}

	public void Stairing()
	{
		iTween.MoveTo(GameObject.Find("Stairing"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "wood","oncompletetarget",gameObject));
	}
	void wood()
	{
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		GameObject.Find ("Floor").AddComponent<Drag> ();
        GameObject.Find("Floor").AddComponent<ScaleBtnEffect>();
	}

	public void Floor()
	{
		iTween.MoveTo(GameObject.Find("Floor"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "wood1","oncompletetarget",gameObject));
	}
	void wood1()
	{
		GameObject.Find ("Floor5").AddComponent<Drag> ();
        GameObject.Find("Floor5").AddComponent<ScaleBtnEffect>();
	}

	public void Floor5()
	{
		iTween.MoveTo(GameObject.Find("Floor5"),iTween.Hash("x",-9.896118f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "nextmove","oncompletetarget",gameObject));
	}
	void nextmove()
	{
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		GameObject.Find ("Cracks").GetComponent<tk2dSprite>().gameObject.transform.parent = GameObject.Find ("BG").transform;
		// (-0.4831445, -2.180782) is the pickup spot where each replacement part lands before the
		// player drags it: floorlayer, BackBoard, BackBoard1, Box and Stairing. Glass, Box1,
		// Screw3 and Screw4 use (-0.6831445, -2.180782), 0.2 to the left.
		iTween.MoveTo(GameObject.Find("floorlayer"),iTween.Hash("x",-0.4831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		// floorlayer gets Drag but no scale effect, unlike the parts before it.
		GameObject.Find ("floorlayer").AddComponent<Drag> (); 
	}

	public void floorlayer()
	{
		// Sets the new floor in place at (0.7433857, 0.1641252), then ScrewMove brings the three
		// screws back.
		iTween.MoveTo(GameObject.Find("floorlayer"),iTween.Hash("x",0.7433857f,"y",0.1641252f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "ScrewMove","oncompletetarget",gameObject));
	}
	void ScrewMove()
	{
		// Lines the screws up along y ≈ -2.309 at x -0.82897, -0.476 and 0.095. The 0.3 s tweens
		// run in parallel.
		iTween.MoveTo(GameObject.Find("Screw"),iTween.Hash("x",-0.82897f,"y",-2.309055f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Screw1"),iTween.Hash("x",-0.476f,"y",-2.309f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Screw2"),iTween.Hash("x",0.095f,"y",-2.309f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		// Sorting order 5 draws the returning screws above lower-ordered sprites in the same
		// layer.
		GameObject.Find("Screw2").GetComponent<tk2dSprite>().SortingOrder=5;
		GameObject.Find("Screw").GetComponent<tk2dSprite>().SortingOrder=5;
		GameObject.Find("Screw1").GetComponent<tk2dSprite>().SortingOrder=5;
		
		// Only Screw is made draggable at first. Screw, Screw1 and Screw2 each unlock the next
		// screw, so the screws must be placed in that order.
		GameObject.Find ("Screw").AddComponent<Drag>();
		GameObject.Find("Screw").AddComponent<RotationAnim> ();
	}
	public void Screw()
	{
		// Places Screw at (1.494659, -0.5314993). Screw1 goes to y 0.1885007 and Screw2 to y
		// 0.8685007, about 0.7 apart.
		iTween.MoveTo(GameObject.Find("Screw"),iTween.Hash("x",1.494659f,"y",-0.5314993f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));

		GameObject.Find ("Screw1").AddComponent<Drag>();
		GameObject.Find ("Screw1").AddComponent<RotationAnim> ();
	}
	public void Screw1()
	{
		iTween.MoveTo(GameObject.Find("Screw1"),iTween.Hash("x",1.520659f,"y",0.1885007f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		GameObject.Find ("Screw2").AddComponent<Drag> ();
		GameObject.Find ("Screw2").AddComponent<RotationAnim> ();
	}
	public void Screw2()
	{
		iTween.MoveTo(GameObject.Find("Screw2"),iTween.Hash("x",1.539659f,"y",0.8685007f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
        // After the last screw, the hammer button is re-enabled and scaleAim is added to it.
        GameObject.Find("Hammer_button").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Hammer_button").AddComponent<scaleAim>();


	}
	public void Hammer(){
		// Hammer sequence: three strikes at y -1.375566, -0.66 and 0.03945775, steps of about 0.7
		// that match the screw rows. Each strike swings for 3 s before the hammer moves up, and
		// the last one sends it out to x 9.
		iTween.MoveTo(GameObject.Find("Hammer"),iTween.Hash("x",0.6921635f,"y",-1.375566f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "RotateHammer","oncompletetarget",gameObject));
	}
	void RotateHammer(){
		GameObject.Find ("HammerSound").audio.Play ();
		// A looping RotateTo to z 335.6 at speed 200 makes the swing. It keeps looping until a
		// later RotateTo sends the hammer toward z 0 with looptype none.
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",335.6f,"looptype",iTween.LoopType.loop,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		StartCoroutine(delay());

	}
	
	IEnumerator delay()
	{
		yield return new WaitForSeconds(3);
		// Turns the hammer back toward z 0 without looping, stops the hammer sound, and moves up
		// one row. RotateHammer1 then repeats the swing there.
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",0f,"looptype",iTween.LoopType.none,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Hammer"),iTween.Hash("x",0.6921635f,"y",-0.66f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "RotateHammer1","oncompletetarget",gameObject));
		
		GameObject.Find ("HammerSound").audio.Stop ();		
	}

	void RotateHammer1(){
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",335.6f,"looptype",iTween.LoopType.loop,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		GameObject.Find ("HammerSound").audio.Play ();
		StartCoroutine(delay1());
	}
	
	IEnumerator delay1()
	{
		yield return new WaitForSeconds(3);
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",0f,"looptype",iTween.LoopType.none,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Hammer"),iTween.Hash("x",0.6921635f,"y",0.03945775f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "RotateHammer2","oncompletetarget",gameObject));

		GameObject.Find ("HammerSound").audio.Stop ();			
	}

	void RotateHammer2(){
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",335.6f,"looptype",iTween.LoopType.loop,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		GameObject.Find ("HammerSound").audio.Play ();
		StartCoroutine(delay2());


	}

	IEnumerator delay2()
	{
		yield return new WaitForSeconds(3);
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",0f,"looptype",iTween.LoopType.none,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		// x 9 takes the hammer off to the right. The callback backboardboat then starts the board
		// stage.
		iTween.MoveTo(GameObject.Find("Hammer"),iTween.Hash("x",9f,"y",0.03945775f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "backboardboat","oncompletetarget",gameObject));
		GameObject.Find ("HammerSound").audio.Stop ();		
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();

	}

	void backboardboat(){
        // Brings BackBoard back to the pickup spot, makes it draggable, and sets check5.
        iTween.MoveTo(GameObject.Find("BackBoard"),iTween.Hash("x",-0.4831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
        GameObject.Find("BackBoard").AddComponent<Drag>();
        GameObject.Find("BackBoard").AddComponent<scaleAim>();
        GameManager.Instance.check5 = true;
		}

	public void BackBoard3()
	{
		// BackBoard3 places BackBoard at (1.574659, 0.2225007) and Nextboard offers BackBoard1.
		// BackBoard123 then places BackBoard1 and Nextboard1 enables the saw button.
		iTween.MoveTo(GameObject.Find("BackBoard"),iTween.Hash("x",1.574659f,"y",0.2225007f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "Nextboard","oncompletetarget",gameObject));
	}
	void Nextboard()
	{
        iTween.MoveTo(GameObject.Find("BackBoard1"),iTween.Hash("x",-0.4831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
        GameObject.Find("BackBoard1").AddComponent<Drag>();

        GameObject.Find("BackBoard1").AddComponent<scaleAim>();
        GameManager.Instance.check7 = true;
	}
    public void BackBoard123()
    {
        iTween.MoveTo(GameObject.Find("BackBoard1"),iTween.Hash("x",1.329009f,"y",0.158098f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "Nextboard1","oncompletetarget",gameObject));
    }
    void Nextboard1()
    {
        GameObject.Find("Saw1_button").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Saw1_button").AddComponent<scaleAim>();
    }

	public void SawMoving()
	{

		// Saw sequence: move into place, cut for 2.5 s in a looping tween, exit right, then stop
		// and offer the boxes.
		iTween.MoveTo(GameObject.Find("Saw"),iTween.Hash("x",1.530803f,"y",1.129634f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "Moveagain","oncompletetarget",gameObject));

	}
	void Moveagain()
	{
		// With LoopType.loop the saw moves down to y -0.3108453 at 30 units per second, then
		// restarts from its start point, which gives the back-and-forth cutting look.
		iTween.MoveTo(GameObject.Find("Saw"),iTween.Hash("x",1.596779f,"y",-0.3108453f,"looptype",iTween.LoopType.loop,"speed",30f,"easeType",iTween.EaseType.easeInOutQuint));
		GameObject.Find ("SawSound").audio.Play ();
		GameObject.Find ("Sawparticles").particleSystem.Play ();
		// Scales BackBoard123 toward x 1, y 1 at speed 4.5 while the saw cuts.
		iTween.ScaleTo(GameObject.Find("BackBoard123"),iTween.Hash("x",1f,"y",1f,"loopType",iTween.LoopType.none,"speed",4.5f,"easeType",iTween.EaseType.easeInOutQuint));

		StartCoroutine(StopSaw());
	}


	IEnumerator StopSaw()
	{
		// StopSaw resumes 2.5 s after Moveagain started it, ending the particles and saw sound.
		yield return new WaitForSeconds(2.5f);
		GameObject.Find ("Sawparticles").particleSystem.Stop ();
		GameObject.Find ("SawSound").audio.Stop ();
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		// Sends the saw to x 9.596779. StopMovement's iTween.Stop then halts every iTween running
		// on Saw.
		iTween.MoveTo(GameObject.Find("Saw"),iTween.Hash("x",9.596779f,"y",-0.3108453f,"looptype",iTween.LoopType.loop,"easeType",iTween.EaseType.easeInOutQuint, "oncomplete", "StopMovement","oncompletetarget",gameObject));
	}

	void StopMovement()
	{

		iTween.Stop(GameObject.Find("Saw"));
		iTween.MoveTo(GameObject.Find("Box"),iTween.Hash("x",-0.4831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Box1"),iTween.Hash("x",-0.6831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		// Both boxes move to the pickup area, Box at x -0.4831445 and Box1 0.2 to its left, but
		// only Box is draggable. Nextbox unlocks Box1 after Box is placed.
		GameObject.Find ("Box").AddComponent<Drag> ();
        GameObject.Find("Box").AddComponent<scaleAim>();
	}

	public void Box()
	{
		iTween.MoveTo(GameObject.Find("Box"),iTween.Hash("x",1.68634f,"y",0.5180598f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "Nextbox","oncompletetarget",gameObject));
	}
	void Nextbox()
	{
		GameObject.Find ("Box1").AddComponent<Drag> ();
        GameObject.Find("Box1").AddComponent<scaleAim>();
	}

	public void Box1()
	{
		iTween.MoveTo(GameObject.Find("Box1"),iTween.Hash("x",1.702752f,"y",-0.1740396f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "Stairring","oncompletetarget",gameObject));
	}
	void Stairring()
	{
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();

		// Stairing returns here for reinstalling. Stairingrepaired places it, and glass then
		// brings Glass back and sets check11.
		iTween.MoveTo(GameObject.Find("Stairing"),iTween.Hash("x",-0.4831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		GameObject.Find ("Stairing").AddComponent<Drag> ();
        GameObject.Find("Stairing").AddComponent<scaleAim>();
        GameManager.Instance.check9 = true;
    }


	public void Stairingrepaired()
	{
		iTween.MoveTo(GameObject.Find("Stairing"),iTween.Hash("x",-0.1026974f,"y",0.1823946f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "glass","oncompletetarget",gameObject));
	}
	void glass()
	{

		iTween.MoveTo(GameObject.Find("Glass"),iTween.Hash("x",-0.6831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		GameObject.Find ("Glass").AddComponent<Drag> ();
        GameObject.Find("Glass").AddComponent<scaleAim>();
        GameManager.Instance.check11 = true;
    }

	public void Glassrepaired()	
	{
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		// Chain: Glass placed → particleplay, which offers Screw3; Screw3 → nextsacrew, which
		// offers Screw4; Screw4 → HameerAgain.
		iTween.MoveTo(GameObject.Find("Glass"),iTween.Hash("x",-0.06400512f,"y",0.1884325f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "particleplay","oncompletetarget",gameObject));
	}
	void particleplay(){
		// Screw3 and Screw4 move to the same point and overlap until Screw3 is dragged away.
		iTween.MoveTo(GameObject.Find("Screw3"),iTween.Hash("x",-0.6831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Screw4"),iTween.Hash("x",-0.6831445f,"y",-2.180782f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint));
		GameObject.Find ("Screw3").AddComponent<Drag> ();
        GameObject.Find("Screw3").AddComponent<scaleAim>();
	}
	public void Screw3()
	{
		iTween.MoveTo(GameObject.Find("Screw3"),iTween.Hash("x",1.640634f,"y",0.8301881f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "nextsacrew","oncompletetarget",gameObject));
	}
	void nextsacrew(){
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		GameObject.Find ("Screw4").AddComponent<Drag> ();
        GameObject.Find("Screw4").AddComponent<scaleAim>();

	}
	public void Screw4()
	{		
		iTween.MoveTo(GameObject.Find("Screw4"),iTween.Hash("x",1.629294f,"y",-0.5705006f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint, "oncomplete", "HameerAgain","oncompletetarget",gameObject));
	}
	void HameerAgain()
	{
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		// Enables the hammer button a second time and sets check13, the last flag this class sets.
		GameObject.Find("Hammer_button").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find("Hammer_button").AddComponent<scaleAim>();
		GameManager.Instance.check13 = true;
	}

	public void HammerFunction(){
		// Second hammer sequence: two strikes at y -1.396 and -0.01 with 2.5 s swings, then an
		// exit to x 9.775 that triggers Particlesaction.
		iTween.MoveTo(GameObject.Find("Hammer"),iTween.Hash("x",0.747f,"y",-1.396f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "RotateHammer22","oncompletetarget",gameObject));
	}
	void RotateHammer22(){
		GameObject.Find ("HammerSound").audio.Play ();
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",335.6f,"looptype",iTween.LoopType.loop,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		StartCoroutine(againmoveandrotate());
		
	}
	
	IEnumerator againmoveandrotate()
	{
		yield return new WaitForSeconds(2.5f);
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",0f,"looptype",iTween.LoopType.none,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Hammer"),iTween.Hash("x",0.775f,"y",-0.01f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "RotateHammer23","oncompletetarget",gameObject));
		
		GameObject.Find ("HammerSound").audio.Stop ();		
	}
	
	void RotateHammer23(){
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",335.6f,"looptype",iTween.LoopType.loop,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		GameObject.Find ("HammerSound").audio.Play ();
		StartCoroutine(againmoveandrotate1());
	}
	
	IEnumerator againmoveandrotate1()
	{
		yield return new WaitForSeconds(2.5f);
		iTween.RotateTo(GameObject.Find("Hammer"),iTween.Hash("z",0f,"looptype",iTween.LoopType.none,"speed",200f,"easeType",iTween.EaseType.easeInOutQuint));
		iTween.MoveTo(GameObject.Find("Hammer"),iTween.Hash("x",9.775f,"y",-0.01f,"time",0.3f,"easetype", iTween.EaseType.easeInOutQuint,"oncomplete", "Particlesaction","oncompletetarget",gameObject));
		
		GameObject.Find ("HammerSound").audio.Stop ();			
	}
	void Particlesaction(){
		GameObject.Find ("Starsparticles").particleSystem.Play ();
		GameObject.Find ("StarSound").audio.Play ();
		// Slides Next_Button to (1.921503, -2.48414), the only place in this class where the Next
		// button is moved.
		iTween.MoveTo(GameObject.Find("Next_Button"),iTween.Hash("x",1.921503f,"y",-2.48414f,"time",0.3f,"easetype", iTween.EaseType.linear));

	}

		
	// Update is called once per frame
	void Update () {
	
	}
	void Saw_buttonBtnAction()
	{
	}
	
	void Hammer_buttonBtnAction()
	{
		// Disables the button and stops its iTweens, which ends any scaleAim pulse on it, then
		// drops the hammer to the shared tool spot (0.3536537, -2.287036) and makes it draggable.
		GameObject.Find ("Hammer_button").GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop (GameObject.Find ("Hammer_button"));
		iTween.MoveTo(GameObject.Find("Hammer"),iTween.Hash("x",0.3536537f,"y",-2.287036f,"time",0.3f,"easetype", iTween.EaseType.easeOutExpo));
		GameObject.Find ("Hammer").AddComponent<Drag> ();
	}
	
	void Plass_ButtonBtnAction()
	{
		GameObject.Find ("Plass_Button").GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop (GameObject.Find ("Plass_Button"));
		iTween.MoveTo(GameObject.Find("Plass"),iTween.Hash("x",0.3536537f,"y",-2.287036f,"time",0.3f,"easetype", iTween.EaseType.easeOutExpo));
		GameObject.Find ("Plass").AddComponent<Drag> ();
		// Sets the arrow to unit scale when the Plass tool is taken out.
		GameObject.Find("arrow").transform.localScale=new Vector3(1f,1f,1f);
	}
	
	void Saw1_buttonBtnAction()
	{
		GameObject.Find ("Saw1_button").GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop (GameObject.Find ("Saw1_button"));
		iTween.MoveTo(GameObject.Find("Saw"),iTween.Hash("x",0.3536537f,"y",-2.287036f,"time",0.3f,"easetype", iTween.EaseType.easeOutExpo));
		GameObject.Find ("Saw").AddComponent<Drag> ();
	}
	public void arrow(float pX, float pY)
	{
		// The arrow is hidden (alpha 0) while its old tweens and DownArrowEffect are removed, then
		// moved, given a new DownArrowEffect and shown again at alpha 1.
		GameObject.Find ("arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		iTween.Stop (GameObject.Find ("arrow"));
		// Destroy takes effect at the end of the frame, so the old and new DownArrowEffect
		// components exist together until then.
		Destroy (GameObject.Find ("arrow").GetComponent<DownArrowEffect> ());
		// The Vector2 converts to a Vector3 with z set to 0, so the arrow's z is reset as well.
		GameObject.Find ("arrow").transform.position = new Vector2 (pX, pY);
		GameObject.Find ("arrow").AddComponent<DownArrowEffect> ();
		GameObject.Find ("arrow").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
	}
	void Back_buttonBtnAction()
	{
		// Loads build index 0. Next_buttonBtnAction loads index 3.
		Application.LoadLevel(0);
	}
	
	void Next_buttonBtnAction()
	{
		Application.LoadLevel(3);
	}
}

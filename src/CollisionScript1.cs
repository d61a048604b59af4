/*
 * Reacts to triggers by crack objects: each hit plays a particle effect, and a 2-second coroutine
 * then sets a GameManager flag (check6, check8 or check9) that keeps the same branch from starting
 * again. Which flag applies depends on the collider name and, for "Cracktub3", on whether scene
 * index 3 or 4 is loaded.
 */
using UnityEngine;
using System.Collections;

public class CollisionScript1 : MonoBehaviour {
	bool isCracktubHit;
	bool isCracktub1Hit;

	void Start () {
	
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		Debug.Log ("Trigger " + other.gameObject.name);
		
		
		
		if(other.gameObject.name == "Cracktub")
		{
			GameObject.Find ("Particle2").particleSystem.Play ();
			
			isCracktubHit = true;
			
		}
		else if(other.gameObject.name == "Cracktub1")
		{	
			GameObject.Find ("Particle1").particleSystem.Play ();
			
			isCracktub1Hit = true;
			// Clearing check6 here lets the combined check below pass as soon as both tubs have
			// been hit, even if an earlier Tub1 run had already set it.
			GameManager.Instance.check6 = false;

		}
		
		if(isCracktubHit && isCracktub1Hit && GameManager.Instance.check6 == false)
		{
			StartCoroutine (Tub1 ());

		}

		if (Application.loadedLevel == 3 && other.gameObject.name == "Cracktub3" && GameManager.Instance.check8 == false)
		{

			GameObject.Find ("Particle2").particleSystem.Play ();

			StartCoroutine (Tub2 ());
			

		}

		if (Application.loadedLevel == 4 && other.gameObject.name == "Cracktub3" && GameManager.Instance.check9 == false)
		{
			
			GameObject.Find ("Particle2").particleSystem.Play ();
			
			StartCoroutine (Tub3 ());
			
			
		}
		

	}

	IEnumerator Tub1()
	{
		yield return new WaitForSeconds (2f);
		GameManager.Instance.check6 = true;
	}

	IEnumerator Tub2()
	{
		yield return new WaitForSeconds (2f);
		GameManager.Instance.check8 = true;
	}

	IEnumerator Tub3()
	{
		yield return new WaitForSeconds (2f);
		GameManager.Instance.check9 = true;
	}
	
	void Update () {
		
	}
}

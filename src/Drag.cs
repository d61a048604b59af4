/*
 * Lets the player drag a 2D object with the mouse and runs scene-specific game rules on press,
 * drag and release. On press it records the gap between the object and the cursor, so the drag
 * does not jump the object to the cursor point. In build scene 2 it also plays a pick-up sound for
 * listed names. While dragging, it tests whether the cursor is inside the renderer bounds of an
 * object named Rect or BG. On entry it removes the Drag component and calls a matching
 * Repair_Scene method, some of them gated by GameManager flags. On release, in scenes 1 to 6,
 * listed objects snap back to fixed local positions, and each handler ends by raising its own
 * event.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects with a collider, so this
/// attribute makes Unity add a BoxCollider2D when the component is attached.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class Drag : MonoBehaviour
{
    public static Vector2 setPosOnUP;
    /// <summary>
    /// All three events are raised at the very end of their handlers, after the built-in behaviour
    /// has run, and only if something has subscribed.
    /// </summary>
    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;

    /// <summary>
    /// Only its z is read, as the depth passed to ScreenToWorldPoint in both OnMouseDown and
    /// OnMouseDrag, so both conversions use the same depth.
    /// </summary>
    private Vector3 screenPoint;
    /// <summary>
    /// World-space gap between the object and the cursor at the moment of the press; for example,
    /// object at (2,1) and cursor at (1.5,0.5) give (0.5,0.5), which OnMouseDrag adds back to every
    /// later cursor point.
    /// </summary>
    private Vector3 offset;
	
    /// <summary>
    /// Runs once per press on this object's collider: it stores the grab offset, may play a sound,
    /// then raises ActionDownEvent.
    /// </summary>
    void OnMouseDown()
    {
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
	
		//SOUND EFFECT START FROM HERE...
		if(Application.loadedLevel == 2)
		{
			if(transform.name == "Plass")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "BackBoard1")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "BackBoard")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Glass")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Stairing")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Floor")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Floor5")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "floorlayer")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Screw")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Screw1")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Screw2")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Screw3")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Screw4")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Box")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Box1")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Saw")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
			if(transform.name == "Hammer")
			{
				GameObject.Find("PickingSound").audio.Play();
			}
		}
		
        // Raised for every press, whatever the scene or name.
        if (ActionDownEvent != null)
            ActionDownEvent();
    }

    /// <summary>
    /// Called every frame while the button is held after a press on this object. It computes where
    /// the object should be, runs the scene 2 drop rules, then moves or snaps the object by name.
    /// </summary>
    void OnMouseDrag()
    {
        Vector3 pos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        // Cursor in world space plus the stored offset; with offset (0.5,0.5) and the cursor at
        // world (3,2), cursorPosition is (3.5,2.5), so the grabbed point stays under the cursor.
        Vector3 cursorPosition = Camera.main.ScreenToWorldPoint(pos) + offset;

		// In scene 2, each named block below follows the same pattern: reset the object's scale,
		// then test whether cursorPosition lies strictly inside a target's renderer bounds. If it
		// does, destroy the Drag component and call a Repair_Scene method. The names are distinct,
		// so at most one block runs per call. The scene needs objects named Rect or BG and
		// Repair_Scene for the tests and calls to succeed.
		if(Application.loadedLevel == 2)
		{
		if(transform.name == "Plass")
		{  
			// Plass has no iTween.Stop call, unlike the other parts; its scale is forced back to 1
			// on every drag frame.
			GameObject.Find("Plass").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			// All four comparisons are strict, so a point exactly on an edge counts as outside;
			// with Rect bounds x from -1 to 1, x = 1 fails and x = 0.99 passes.
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							// check1 makes this branch fire once: false lets it run and sets it to
							// true, so later drags of Plass inside Rect skip this branch.
							if(GameManager.Instance.check1 == false)
							{
								// Removing Drag stops further drag handling for this object. Unity
								// delays the destroy to the end of the frame, so the rest of this
								// call, including the later blocks and the move at the end, still
								// runs.
								Destroy(GameObject.Find("Plass").GetComponent<Drag>());
								GameManager.Instance.check1 = true;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().PlassFunction();
							}
						}
					}
				}	
			}
			
			// Same bounds test with the opposite gating: this branch needs check2 to be true and
			// clears it. If check1 was false and check2 true, both this branch and the previous
			// one fire in the same call, calling PlassFunction and then PlassFunction1.
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check2 == true)
							{
								Destroy(GameObject.Find("Plass").GetComponent<Drag>());
								GameManager.Instance.check2 = false;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().PlassFunction1();
							}
						}
					}
				}	
			}
			
			// Third Plass branch, gated by check3 being true and clearing it, so it can also fire
			// in the same call as the first two.
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check3 == true)
							{
								Destroy(GameObject.Find("Plass").GetComponent<Drag>());
								GameManager.Instance.check3 = false;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().PlassFunction2();
							}
						}
					}
				}	
			}
		}
					
		
		// Stops any iTween animation on BackBoard before resetting its scale, so a running tween
		// does not fight the drag. Its two branches use check4, which is set once from false, and
		// check5, which is cleared once from true.
		if(transform.name == "BackBoard")
		{  
			iTween.Stop(GameObject.Find("BackBoard"));
			GameObject.Find("BackBoard").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check4 == false)
							{
								Destroy(GameObject.Find("BackBoard").GetComponent<Drag>());
								GameManager.Instance.check4 = true;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().BackBoard();
							}
						}
					}
				}	
			}
			
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check5 == true)
							{
								Destroy(GameObject.Find("BackBoard").GetComponent<Drag>());
								GameManager.Instance.check5 = false;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().BackBoard3();
							}
						}
					}
				}	
			}
		}
		
		
		// BackBoard1 follows the same two-flag pattern with check6 and check7, calling BackBoard12
		// or BackBoard123.
		if(transform.name == "BackBoard1")
		{  
			iTween.Stop(GameObject.Find("BackBoard1"));
			GameObject.Find("BackBoard1").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check6 == false)
							{
								Destroy(GameObject.Find("BackBoard1").GetComponent<Drag>());
								GameManager.Instance.check6 = true;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().BackBoard12();
							}
						}
					}
				}	
			}
			
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check7 == true)
							{
								Destroy(GameObject.Find("BackBoard1").GetComponent<Drag>());
								GameManager.Instance.check7 = false;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().BackBoard123();
							}
						}
					}
				}	
			}
		}
		
		
		// Glass uses check10 for its first drop and check11 for the repaired drop; as with the
		// others, both branches can fire in one call if check10 is false and check11 is true.
		if(transform.name == "Glass")
		{    
			iTween.Stop(GameObject.Find("Glass"));
			GameObject.Find("Glass").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check10 == false)
							{
								Destroy(GameObject.Find("Glass").GetComponent<Drag>());
								GameManager.Instance.check10 = true;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Glass();
							}
						}
					}
				}	
			}
			
			
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check11 == true)
							{
								Destroy(GameObject.Find("Glass").GetComponent<Drag>());
								GameManager.Instance.check11 = false;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Glassrepaired();
							}
						}
					}
				}	
			}
		}
			
		// Stairing uses check8 and check9 in the same set-once and clear-once pattern.
		if(transform.name == "Stairing")
		{   
			iTween.Stop(GameObject.Find("Stairing"));
			GameObject.Find("Stairing").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check8 == false)
							{
								Destroy(GameObject.Find("Stairing").GetComponent<Drag>());
								GameManager.Instance.check8 = true;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Stairing();
							}
						}
					}
				}	
			}
			
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check9 == true)
							{
								Destroy(GameObject.Find("Stairing").GetComponent<Drag>());
								GameManager.Instance.check9 = false;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Stairingrepaired();
							}
						}
					}
				}	
			}
		}
		
		
		// No flag gates Floor, Floor5 or floorlayer, so the first drag frame with the cursor
		// inside Rect destroys Drag and calls the Repair_Scene method.
		if(transform.name == "Floor")
		{   
			iTween.Stop(GameObject.Find("Floor"));
			GameObject.Find("Floor").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							Destroy(GameObject.Find("Floor").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Floor();
						}
					}
				}	
			}
		}
		
		if(transform.name == "Floor5")
		{  
			iTween.Stop(GameObject.Find("Floor5"));
			GameObject.Find("Floor5").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							Destroy(GameObject.Find("Floor5").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Floor5();
						}
					}
				}	
			}
		}
		
		if(transform.name == "floorlayer")
		{   
			iTween.Stop(GameObject.Find("floorlayer"));
			GameObject.Find("floorlayer").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							Destroy(GameObject.Find("floorlayer").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().floorlayer();
						}
					}
				}	
			}
		}
		
		
		// Screw blocks also reset the tk2dSprite's own scale to 1, separately from the transform
		// scale reset above. They have no flag, so they fire on the first frame inside Rect.
		if(transform.name == "Screw")
		{    
			iTween.Stop(GameObject.Find("Screw"));
			GameObject.Find("Screw").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
	
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							GameObject.Find("Screw").GetComponent<tk2dSprite>().scale = new Vector3 (1.0f, 1.0f, 1.0f);
							Destroy(GameObject.Find("Screw").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Screw();
						}
					}
				}	
			}
		}
		
		// Same as Screw, for the object named Screw1.
		if(transform.name == "Screw1")
		{    
			iTween.Stop(GameObject.Find("Screw1"));
			GameObject.Find("Screw1").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							GameObject.Find("Screw1").GetComponent<tk2dSprite>().scale = new Vector3 (1.0f, 1.0f, 1.0f);
							Destroy(GameObject.Find("Screw1").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Screw1();
						}
					}
				}	
			}
		}
		
		// Same as Screw, for the object named Screw2.
		if(transform.name == "Screw2")
		{    
			iTween.Stop(GameObject.Find("Screw2"));
			GameObject.Find("Screw2").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							GameObject.Find("Screw2").GetComponent<tk2dSprite>().scale = new Vector3 (1.0f, 1.0f, 1.0f);;
							Destroy(GameObject.Find("Screw2").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Screw2();
						}
					}
				}	
			}
		}
		
		
		
		// Hammer, Saw, Box and Box1 test against the bounds of BG instead of Rect. Hammer is gated
		// by check12, set once from false, and check13, cleared once from true.
		if(transform.name == "Hammer")
		{   
			iTween.Stop(GameObject.Find("Hammer"));
			GameObject.Find("Hammer").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			if(cursorPosition.x  >  GameObject.Find("BG").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("BG").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("BG").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("BG").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check12 == false)
							{
								GameObject.Find("Hammer").GetComponent<tk2dSprite>().scale = new Vector3 (1.0f, 1.0f, 1.0f);
								Destroy(GameObject.Find("Hammer").GetComponent<Drag>());
								GameManager.Instance.check12 = true;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Hammer();
							}
						}
					}
				}	
			}
			
			
			if(cursorPosition.x  >  GameObject.Find("BG").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("BG").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("BG").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("BG").renderer.bounds.max.y)
						{
							if(GameManager.Instance.check13 == true)
							{
								GameObject.Find("Hammer").GetComponent<tk2dSprite>().scale = new Vector3 (1.0f, 1.0f, 1.0f);
								Destroy(GameObject.Find("Hammer").GetComponent<Drag>());
								GameManager.Instance.check13= false;
								GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().HammerFunction();
							}
						}
					}
				}	
			}
		}
		
		// Saw is ungated and calls SawMoving on its first frame inside BG.
		if(transform.name == "Saw")
		{   
			iTween.Stop(GameObject.Find("Saw"));
			GameObject.Find("Saw").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			if(cursorPosition.x  >  GameObject.Find("BG").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("BG").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("BG").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("BG").renderer.bounds.max.y)
						{
							GameObject.Find("Saw").GetComponent<tk2dSprite>().scale = new Vector3 (1.0f, 1.0f, 1.0f);
							Destroy(GameObject.Find("Saw").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().SawMoving();
						}
					}
				}	
			}
		}
		
		
		
		
		// Box sets its tk2dSprite scale to 0.8 rather than 1 once inside BG, while its transform
		// scale was just reset to 1.
		if(transform.name == "Box")
		{
			iTween.Stop(GameObject.Find("Box"));
			GameObject.Find("Box").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			if(cursorPosition.x  >  GameObject.Find("BG").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("BG").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("BG").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("BG").renderer.bounds.max.y)
						{
							GameObject.Find("Box").GetComponent<tk2dSprite>().scale = new Vector3 (0.8f, 0.8f, 0.8f);
							Destroy(GameObject.Find("Box").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Box();
						}
					}
				}	
			}		
		}
		
		
		// Same as Box for Box1, also at sprite scale 0.8.
		if(transform.name == "Box1")
		{    
			iTween.Stop(GameObject.Find("Box1"));
			GameObject.Find("Box1").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			if(cursorPosition.x  >  GameObject.Find("BG").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("BG").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("BG").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("BG").renderer.bounds.max.y)
						{
							GameObject.Find("Box1").GetComponent<tk2dSprite>().scale = new Vector3 (0.8f, 0.8f, 0.8f);
							Destroy(GameObject.Find("Box1").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Box1();
						}
					}
				}	
			}
		}
		
		
		// Screw3 and Screw4 follow the Screw pattern against Rect; they sit after the BG blocks,
		// but the names are distinct, so the order does not change the outcome.
		if(transform.name == "Screw3")
		{  
			iTween.Stop(GameObject.Find("Screw3"));
			GameObject.Find("Screw3").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							GameObject.Find("Screw3").GetComponent<tk2dSprite>().scale = new Vector3 (1.0f, 1.0f, 1.0f);;
							Destroy(GameObject.Find("Screw3").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Screw3();
						}
					}
				}	
			}
		}
		
		if(transform.name == "Screw4")
		{    
			iTween.Stop(GameObject.Find("Screw4"));
			GameObject.Find("Screw4").transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			if(cursorPosition.x  >  GameObject.Find("Rect").renderer.bounds.min.x)
			{
    			if( cursorPosition.x  < GameObject.Find("Rect").renderer.bounds.max.x)
				{
        			if (cursorPosition.y >  GameObject.Find("Rect").renderer.bounds.min.y)
					{
        				if (cursorPosition.y < GameObject.Find("Rect").renderer.bounds.max.y)
						{
							GameObject.Find("Screw4").GetComponent<tk2dSprite>().scale = new Vector3 (1.0f, 1.0f, 1.0f);;
							Destroy(GameObject.Find("Screw4").GetComponent<Drag>());
							GameObject.Find("Repair_Scene").GetComponent<Repair_Scene>().Screw4();
						}
					}
				}	
			}
		}
		}
		
		
		
		
			
		
		
		// This chain runs in every scene. Only the final else makes the object follow the cursor;
		// objects named Layer, Layer1 or Layer2 never follow it and only change position through
		// the snaps below. This Layer branch also hides the object named Hand by scaling it to
		// zero on every drag frame.
		if(transform.name == "Layer")
		{
			GameObject.Find("Hand").transform.localScale = new Vector3 (0.0f,0.0f,0.0f);
			// Tests the object found by the name Layer, which is this object only if the name is
			// unique in the scene.
			if(GameObject.Find("Layer").transform.position.x > 0.573f )
			{
				if(GameObject.Find("Layer").transform.position.x < 1.103f )
				{
					// Assigning a Vector2 to position sets z to 0. For example, Layer at x = 0.8
					// lies inside (0.573, 1.103) and snaps to x = 1.048357 with its y kept.
					gameObject.transform.position=new Vector2 (1.048357f, gameObject.transform.position.y);
				}
			}			
		}
		else if (transform.name == "Layer1")
		{ 
			// Layer1 snaps to x = 1.2 when its x is strictly between 0.163 and 1.249; outside that
			// range it stays where it is.
			if(GameObject.Find("Layer1").transform.position.x > 0.163f )
			{
				if(GameObject.Find("Layer1").transform.position.x < 1.249f )
				{
					gameObject.transform.position=new Vector2 (1.2f, gameObject.transform.position.y);
				}
			}		
		}
	
		else if (transform.name == "Layer2")
		{ 
			// Layer2 snaps to x = 1.148204 when its x is strictly between 0.41 and 1.37.
			if(GameObject.Find("Layer2").transform.position.x > 0.41f )
			{
				if(GameObject.Find("Layer2").transform.position.x < 1.37f )
				{
					gameObject.transform.position=new Vector2 (1.148204f, gameObject.transform.position.y);
				}
			}		
		}
		else 
		{	
       // Every other name, including the scene 2 parts above, follows the cursor. This still
       // happens on the frame their Drag component is destroyed, because the destroy is delayed.
       transform.position = cursorPosition;
		}
        // Raised on every drag frame after the position update.
        if (ActionMoveEvent != null)
            ActionMoveEvent();
    }

    /// <summary>
    /// When the button is released, listed objects in build scenes 1 to 6 jump to fixed local
    /// positions, so they return to a home spot wherever they were dropped. Other names, and all
    /// other scenes, keep the drop position. ActionUpEvent is then raised.
    /// </summary>
    void OnMouseUp()
    {
		// Scene 1 returns EggBowl to the left spot and SugarBowl and Mixer to the same right spot.
		// Vector2 assignment sets local z to 0.
		if (Application.loadedLevel == 1)
		{
		if (transform.name == "EggBowl") 
		{
			GameObject.Find("EggBowl").transform.localPosition=new Vector2(-3.378381f,-1.996542f);		
		}
		if (transform.name == "SugarBowl") 
			{
				GameObject.Find("SugarBowl").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
			}
		if (transform.name == "Mixer") 
		{
			GameObject.Find("Mixer").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		}
		// In scene 2, the reset names differ from the parts handled during the drag, so those
		// parts stay where they were released.
		if (Application.loadedLevel == 2)
		{
		if (transform.name == "ChoclateBowl") 
		{
			GameObject.Find("ChoclateBowl").transform.localPosition=new Vector2(-3.378381f,-1.996542f);		
		}
		if (transform.name == "ButterBowl") 
		{
			GameObject.Find("ButterBowl").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		if (transform.name == "BigBowl") 
		{
			GameObject.Find("BigBowl").transform.localPosition=new Vector2(-0.06839558f,-1.913172f);		
		}
		}
		// Scene 3 resets ChoclateBowl to the left spot and Mixer to the right.
		if (Application.loadedLevel == 3)
		{
		if (transform.name == "ChoclateBowl") 
		{
			GameObject.Find("ChoclateBowl").transform.localPosition=new Vector2(-3.378381f,-1.996542f);		
		}
		if (transform.name == "Mixer") 
			{
				GameObject.Find("Mixer").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
			}
		}
		// Scene 4 resets ButterBowl and Mixer to the same right spot.
		if (Application.loadedLevel == 4)
		{
		if (transform.name == "ButterBowl") 
		{
			GameObject.Find("ButterBowl").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		if (transform.name == "Mixer") 
		{
			GameObject.Find("Mixer").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		}
		// Scene 5 sends ButterBowl, Mixer and Salt to the right spot and sauceBottle to its mirror
		// at x = -3.19097.
		if (Application.loadedLevel == 5)
		{
		if (transform.name == "ButterBowl") 
		{
			GameObject.Find("ButterBowl").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		if (transform.name == "Mixer") 
		{
			GameObject.Find("Mixer").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		if (transform.name == "Salt") 
		{
			GameObject.Find("Salt").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		if (transform.name == "sauceBottle") 
		{
			GameObject.Find("sauceBottle").transform.localPosition=new Vector2(-3.19097f,-1.620249f);		
		}
		}
		// Scene 6 sends Spoon and waterjug to the right spot and Tray to the mirrored left spot.
		if (Application.loadedLevel == 6)
		{
		if (transform.name == "Spoon") 
		{
			GameObject.Find("Spoon").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		if (transform.name == "waterjug") 
		{
			GameObject.Find("waterjug").transform.localPosition=new Vector2(3.19097f,-1.620249f);		
		}
		if (transform.name == "Tray") 
		{
			GameObject.Find("Tray").transform.localPosition=new Vector2(-3.19097f,-1.620249f);		
		}
		}
        // Raised after any reset, so subscribers see the object's final position.
        if (ActionUpEvent != null)
            ActionUpEvent();
    }
}

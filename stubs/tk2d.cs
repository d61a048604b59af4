// Stand-in for 2D Toolkit's sprite and button (a paid asset, not 2D Toolkit itself), with only
// the members that the game's scripts use.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color (1, 1, 1, 1);
	public Vector3 scale = new Vector3 (1, 1, 1);
	public int SortingOrder;
}

// A click (mouse down and up on its object) sends messageName to targetObject while enabled.
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;
	bool pressed;

	void OnMouseDown ()
	{
		pressed = enabled;
	}

	void OnMouseUp ()
	{
		if (pressed && enabled)
			targetObject.SendMessage (messageName);
		pressed = false;
	}
}

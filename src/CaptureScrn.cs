	/*
	 * Start stores this component as Instance and finds the "buttons" object; CaptureScreen hides
	 * that object and saves the screen as screenshot.png.
	 */
	using UnityEngine;

public class CaptureScrn : MonoBehaviour 
{
	
	
	static CaptureScrn instance;
	
	GameObject BtnHome;
	public static CaptureScrn Instance
	{
		
		get
		{	
			
			if(instance == null)
			{
				instance = new CaptureScrn();		
			}
			return instance;
		}
	}
	
	
	
	void Start()
	{
		instance = this;
				BtnHome = GameObject.Find("buttons");
		
	}
	
	
	void Update () {
	
	}
	
	public void CaptureButtonUp()
	{
		
		CaptureScreen();
		
	}
	
	public void disableButtons()
	{
		
		
		BtnHome.SetActive(false);
		
		
	}
	
	public void enableButtons()
	{
		Debug.Log("btn visible");
		BtnHome.SetActive(true);
		
		
	}
	
	
	
	
	public void CaptureScreen()
	{
		
		Debug.Log("hello");
		
		disableButtons();
		
		string screenShotFileName="screenshot.png";
		Debug.Log("Inside the capture screen");
		
		// The capture is taken at the end of the current frame, after the buttons were hidden
		// above; a relative name lands under persistentDataPath on mobile, which the next line
		// logs.
		Application.CaptureScreenshot(screenShotFileName);
		
		Debug.Log("Application Data-->"+Application.persistentDataPath);
		
		
	}
	
	
	
	public void screenShotCapture()
	{
				
	}
	
	
	
	
	
}

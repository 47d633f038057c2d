using UnityEngine;
using System.Collections;

public class LoadingControler : MonoBehaviour 
{

	float step; 	 //Step by step
	
	public string loadingText1;
	public string loadingText2;
	public string loadingText3;
	public string loadingText4;
	public string loadingText5;

	public UILabel LoadingText;


	float Val;
	public int chnagetime = 3;

	// Use this for initialization
	IEnumerator Start() {
		AsyncOperation async = Application.LoadLevelAsync(1); //We have loader in scene 0 so we need to load scene 1
		yield return async;
		Debug.Log("Loading complete");
		
    }

	 void Update ()
	{
				Val += Time.deltaTime;		
			if(Val >= chnagetime)
			{				
				// Resetting to zero drops the overshoot, so changes come at least chnagetime
				// seconds apart.
				Val = 0f;
				NextStep();	 //Change text
			}
	}
	 
	 void NextStep()
	{
			// Later checks overwrite earlier ones: the first call shows loadingText1;
			// from the fifth call on, loadingText5 stays.
			if (step >= 0f) {
			  LoadingText.text = loadingText1;
			}
			if (step >= 1f)
			{
			  LoadingText.text = loadingText2;
			}
			if (step >= 2f)
			{
			  LoadingText.text = loadingText3;
			}
			if (step >= 3f)
			{
			  LoadingText.text = loadingText4;
			}
			if (step >= 4f)
			{
			  LoadingText.text = loadingText5;
			}
			step += 1f;
			
		
	}
	
}

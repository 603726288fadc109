/*
 * Keeps the look sensitivity chosen on a slider in PlayerPrefs and turns it into the shared
 * RotateCamera.turnSpeed.
 */
using UnityEngine;

public class SenstivityHandler : MonoBehaviour 
{
	  private float value;
	public GameObject senstivitySlider;
	// Use this for initialization
	void Start () 
	{
		float currentSenstivityValue = PlayerPrefs.GetFloat("SenstivityValue", 0.333f);
		senstivitySlider.GetComponent<UISlider>().sliderValue =  currentSenstivityValue;
	}

	void Update () 
	{
	}

	void OnSenstivityChange(float sliderValue)
	{
	    
		if(sliderValue > 0)
		{
			// save current value
	    	PlayerPrefs.SetFloat("SenstivityValue", sliderValue);

	    	// The slider fraction is scaled by 10 and added to 4, so 0.5 gives 4 + 5 = 9.
	    	value = sliderValue * 10;

	    	RotateCamera.turnSpeed = 4 + value;
		}
		else
		{

			// A zero slider stores 0.1 and sets a fixed speed of 5.
			PlayerPrefs.SetFloat("SenstivityValue", 0.1f);

	    	RotateCamera.turnSpeed = 5;

		}
	}
}

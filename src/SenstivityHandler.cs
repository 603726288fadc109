using UnityEngine;

public class SenstivityHandler : MonoBehaviour 
{
	  private float value;
	public GameObject senstivitySlider;
	// Use this for initialization
	void Start () 
	{
		// value is nonzero here, so this is 4 + value; slider 0.5 gives value 5 and turnSpeed 9.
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

	    	value = sliderValue * 10;

	    	RotateCamera.turnSpeed = ((float)((value*4/value)+value));
		}
		else
		{

			float val = 1;
			PlayerPrefs.SetFloat("SenstivityValue", 0.1f);

	    	RotateCamera.turnSpeed = ((float)((val*4/val)+val));

		}
	}
}

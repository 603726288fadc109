using UnityEngine;

public class clickSound : MonoBehaviour 
{
	public AudioClip tap;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// PlayOneShot on the main camera lets overlapping taps sound together.
	/// </summary>
	public void clicked()
	{
	  Camera.main.audio.PlayOneShot(tap);
	}
}

using UnityEngine;

/// <summary>
/// Holds the menu panels; btnClick finds it on the mainMenuHandler object.
/// </summary>
public class allUtils : MonoBehaviour 
{
	public GameObject mainMenuPanel , optionMenuPanel, levelSelectPanel , exitDialouge , commingSoon;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

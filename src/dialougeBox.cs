using UnityEngine;

public class dialougeBox : MonoBehaviour
{
	private Menu menu;
	// Use this for initialization
	void Start () 
	{
		menu = GameObject.Find("Handlers").GetComponent<Menu>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// Freezes time and disables camera look so the paused scene can't be turned.
			Time.timeScale = 0;
			menu.gamePlayPanel.SetActive(false);
			menu.exitDialoguePanel.SetActive(true);
			Camera.main.GetComponent<RotateCamera>().enabled = false;
		}
	}
}

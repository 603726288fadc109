/*
 * Handles menu button clicks. Each click plays sounds, then acts by the clicked object's own name:
 * it swaps panels held by allUtils, saves a level and loads a scene, quits, or shows an ad.
 */
using UnityEngine;

public class btnClick : MonoBehaviour 
{
	allUtils menu;
	SoundHandler soundHandlerObj;
	public AudioClip s ;
	
	// Use this for initialization
	void Start () 
	{
		// Both components come from the object named mainMenuHandler, so it must exist when Start
		// runs.
		menu = GameObject.Find("mainMenuHandler").GetComponent<allUtils>();
		soundHandlerObj = GameObject.Find("mainMenuHandler").GetComponent<SoundHandler>();
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	void OnClick()
	{
		// Plays the shared tap clip, then this button's own clip s, both through the main camera's
		// audio source.
		GameObject.Find("clickSound").GetComponent<clickSound>().clicked();
	    Camera.main.audio.PlayOneShot(s);
		// Renaming a button in the scene changes or drops its action, and names matching no case
		// do nothing.
		string name = transform.name;
		switch(name)
		{
			case "playBtn":
			  menu.mainMenuPanel.SetActive(false);
			  menu.levelSelectPanel.SetActive(true);
			  break;
			case "mainMenuBtn":
			  menu.optionMenuPanel.SetActive(false);
			  menu.mainMenuPanel.SetActive(true);
			  break;
		   
			case "soundOn":
			  break;
		   
			case "soundOf":
			  break;
		   
			case "musicOn":
			  print("Music on clicked");
			  break;
		   
		   case "musicOf":
			 print("Music oFF clicked");
			 break;
			
		   case "optionsBtn":
			  menu.mainMenuPanel.SetActive(false);
			  menu.optionMenuPanel.SetActive(true);
			  break;
			
			case "soliderBtn":
			  // The level is stored as 1 or 2 under "level" before the Demo scene loads.
			  PlayerPrefs.SetInt("level",1);
			  Application.LoadLevel("Demo");
			  break;
			
			case "leiBtn":
			  PlayerPrefs.SetInt("level",2); 
			  Application.LoadLevel("Demo");
			  break;
			
			case "tickBtn":
			  Application.Quit();
			  break;
			
			case "exitBtn":
			  menu.mainMenuPanel.SetActive(false);
			  menu.exitDialouge.SetActive(true);
			  // An interstitial ad is shown together with the exit dialog.
			  AdmobVNTIS_Interstitial ins = new AdmobVNTIS_Interstitial();
			  ins.showInterstitial();
			  break;
			  
			case "exitCancelBtn":
			  menu.mainMenuPanel.SetActive(true);
			  menu.exitDialouge.SetActive(false);
			  break;
		   
		    // These three buttons lead to the same commingSoon panel, and clicking that panel
		    // returns to the main menu.
		    case "shareBtn":
			 menu.mainMenuPanel.SetActive(false);
			 menu.commingSoon.SetActive(true);
			 break;
		   
		    case "achivementsBtn":
			 menu.mainMenuPanel.SetActive(false);
			 menu.commingSoon.SetActive(true);
			 break;
		   
		    case "leaderboardBtn":
			 menu.mainMenuPanel.SetActive(false);
			 menu.commingSoon.SetActive(true);
			 break;
			
			case "commingSoon":
			 menu.commingSoon.SetActive(false);
			 menu.mainMenuPanel.SetActive(true);
			 break;
			
		}
	}
	
	  void timeStopper()
	  {
		  // A timeScale of 0 stops time-scaled updates until it is set back.
		  Time.timeScale = 0;
	  }
}

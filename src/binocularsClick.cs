/*
 * Shows the distance to whatever the camera faces and toggles a binoculars view with its zoom and
 * buttons.
 */
using UnityEngine;

public class binocularsClick : MonoBehaviour 
{
	public GameObject binocularsScreen,distanceMeter,fireBtn,scopeBtn;
	float dis;
	bool state;
	void Start () 
	{
		state = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		RaycastHit hit;
		// When the ray hits nothing, the label keeps the last distance.
		if(Physics.Raycast(Camera.main.transform.position,Camera.main.transform.forward,out hit))
		{
			dis = Vector3.Distance(Camera.main.transform.position,hit.point);
			distanceMeter.GetComponent<UILabel>().text = dis + " M";
		}
	}

	void OnClick()
	{

		binocularsScreen.SetActive(!binocularsScreen.activeInHierarchy);
		// state is true once the screen has just been hidden, so closing it restores field of view
		// 80 and the fire and scope buttons, while opening it zooms to 20 and hides them.
		state = !binocularsScreen.activeInHierarchy;
		if(state)
		{
			Camera.main.fieldOfView = 80;
			fireBtn.SetActive(true);
			scopeBtn.SetActive(true);
		}
		else
		{
			Camera.main.fieldOfView = 20;
			fireBtn.SetActive(false);
			scopeBtn.SetActive(false);
		}
	}
}

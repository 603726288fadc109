using UnityEngine;

public class RotateCamera : MonoBehaviour 
{
	// 4 + 10 x the slider's default value 0.333
	public static float turnSpeed = 7.33f;

	void Update () 
	{
		transform.yaw += Input.GetAxis("Mouse X") * turnSpeed;
	}
}

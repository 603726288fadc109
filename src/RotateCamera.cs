using UnityEngine;

public class RotateCamera : MonoBehaviour 
{
	public static float turnSpeed;
}

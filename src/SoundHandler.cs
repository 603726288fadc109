/*
 * An empty component; Build adds it to mainMenuHandler.
 */
using UnityEngine;

public class SoundHandler : MonoBehaviour 
{
}

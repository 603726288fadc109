/*
 * Two panel fields that Build fills with the scene objects named after each field.
 */
using UnityEngine;

public class Menu : MonoBehaviour 
{
	public GameObject gamePlayPanel , exitDialoguePanel;
}

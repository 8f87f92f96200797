/*
 * Draws two fixed text labels on screen every GUI pass, a credits notice above the helicopter's
 * control instructions.
 */
using UnityEngine;

// Place this script on a gameObject
// to display instructor text.

[System.Serializable]
public class In_Game_Instruction_Script : MonoBehaviour
{
	/// <summary>
	/// Unity's immediate-mode GUI keeps no labels between calls, so both are redrawn on each OnGUI
	/// call.
	/// </summary>
	public void OnGUI() 
	{
		GUI.Label(new Rect(130, 5, 500, 100), "Copyright Alex Smith, 2010\n\nAll artwork in this tutorial was found free online via Turbosquid.com\nthis tutorial can be found on my website, www.tutorial-site.example/Blog");
		// Placed at y 80 so that it sits below the credits text.
		GUI.Label(new Rect(130, 80, 500, 100), "Use the W and S keys to adjust the throttle,\nA and D keys to move the helicopter sideways,\nUP and DOWN to move the helicopter forward and backward,\nand LEFT and RIGHT to turn the helicopter left and right.");
	}
}

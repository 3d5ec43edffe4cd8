/*
 * Shows a checkbox whose state sets the target's renderer visibility on every GUI call.
 */
using UnityEngine;

[System.Serializable]
public partial class ToggleFloor1 : MonoBehaviour {
	public ToggleFloor1 () {
	}
	
	public void OnGUI () {
		toggleBool = GUI.Toggle(new Rect(25, 25, 200, 30), toggleBool, "First Floor ON/OFF");
		target.renderer.enabled = toggleBool;
	}
}

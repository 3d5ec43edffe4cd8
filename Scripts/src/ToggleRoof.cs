/*
 * A checkbox one row below the floor toggle shows or hides the target's renderer.
 */
using UnityEngine;

[System.Serializable]
public partial class ToggleRoof : MonoBehaviour {
	public ToggleRoof () {
	}
	
	public void OnGUI () {
		toggleBool = GUI.Toggle(new Rect(25, 50, 100, 30), toggleBool, "Roof ON/OFF");
		target.renderer.enabled = toggleBool;
	}
}

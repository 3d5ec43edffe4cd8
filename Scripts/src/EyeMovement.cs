/*
 * Moves this object along its own diagonals from the Horizontal and Vertical axes and from the
 * cursor at a screen border, and zooms the orthographic camera of the object named Eye.
 */
using UnityEngine;

[System.Serializable]
public class EyeMovement : MonoBehaviour {
	public EyeMovement () {
	}
	
	public void Update () {
		float h = Input.GetAxis("Horizontal");
		float v = Input.GetAxis("Vertical");
		
		float h2 = 2*Input.GetAxis("Horizontal");
		float v2 = 2*Input.GetAxis("Vertical");
		
		
		// Input is turned onto the diagonals, so h 1 and v 0 moves by (1, 0, -1), and left Shift
		// doubles the step.
		if(Input.GetKey(KeyCode.LeftShift))
		transform.Translate(h2+v2, 0, v2-h2); 
		
		else
		transform.Translate(h+v, 0, v-h);
		
		
		
		float x = Input.mousePosition.x;
		float y = Input.mousePosition.y;
		// A cursor within 5 pixels of an edge moves the object one unit per frame, whatever the
		// frame time.
		int border = 5;
		
		
		
		
		if(x < border){
		transform.Translate(-1, 0, 1);
		}
		if(x >=Screen.width-border){
		transform.Translate( 1, 0,-1);
		}
		if(y < border){
		transform.Translate(-1, 0, -1);
		}
		if(y >=Screen.height-border){
		transform.Translate(1, 0, 1);
		}
		
		
		GameObject eye = GameObject.Find("Eye");
		
		// Each wheel notch changes the size by 4, staying between 4 and 80.
		if(Input.GetAxis("Mouse ScrollWheel") > 0 && eye.camera.orthographicSize > 4) // forward
    {   
        eye.camera.orthographicSize = Mathf.Max(eye.camera.orthographicSize -4, 4);
    }
    if(Input.GetAxis("Mouse ScrollWheel") < 0 && eye.camera.orthographicSize < 80) // back
    {
        eye.camera.orthographicSize = Mathf.Min(eye.camera.orthographicSize + 4, 80)	;
    }
		
		if(Input.GetKeyDown(KeyCode.Mouse2)){
		eye.camera.orthographicSize = 50;
		}
		
	}
}

/*
 * Moves a top-down camera over the world's horizontal plane by middle-mouse drag, keys or cursor
 * at the screen edge, and eases its height and pitch toward targets set by the mouse wheel. Start
 * records the base pose that every zoom target in Update is measured from.
 */
using UnityEngine;

[System.Serializable]
public partial class CameraControlScript : MonoBehaviour {
	public CameraControlScript () {
		ScrollSpeed = 15	;
		ScrollEdge = 0.01f;
		HorizontalScroll = 1;
		VerticalScroll = 1;
		DiagonalScroll = 1;
		PanSpeed = 10;
		ZoomRange = new Vector2(-5,5);
		ZoomSpeed = 1;
		ZoomRotation = 1;
	}
	
	public void Start () {
		InitPos = transform.position	;
		InitRotation = transform.eulerAngles;
	}
	
	public void Update () {
		
		//Pan The Camera
		if(Input.GetKey("mouse 2"))
		{
			// The cursor's offset from screen centre is scaled to the range -1 to 1, so at the
			// right edge the pan runs at full PanSpeed and at the centre it stops.
			transform.Translate(Vector3.right * Time.deltaTime * PanSpeed * (Input.mousePosition.x - Screen.width*0.5f)/(Screen.width*0.5f),Space.World);
			transform.Translate(Vector3.forward * Time.deltaTime * PanSpeed * (Input.mousePosition.y - Screen.height*0.5f)/(Screen.height*0.5f),Space.World);		
		}
		else
		{
			// With ScrollEdge 0.01 and a 1000-pixel width, scrolling starts at x 990 or more, and
			// right wins over left because of the else-if.
			if(Input.GetKey("d") || !(Input.mousePosition.x < Screen.width*(1-ScrollEdge)))
				transform.Translate(Vector3.right * Time.deltaTime * ScrollSpeed,Space.World);
			else if(Input.GetKey("a") || !(Input.mousePosition.x > Screen.width*ScrollEdge))
				transform.Translate(Vector3.right * Time.deltaTime * -ScrollSpeed,Space.World);
			if(Input.GetKey("w")  || !(Input.mousePosition.y < Screen.height*(1-ScrollEdge)))
				transform.Translate((Vector3.forward * Time.deltaTime * ScrollSpeed),Space.World);
			else if(Input.GetKey("s") || !(Input.mousePosition.y > Screen.height*ScrollEdge))
				transform.Translate((Vector3.forward * Time.deltaTime * -ScrollSpeed),Space.World);
		}
		
		//Zoom the camera
		CurrentZoom -= Input.GetAxis("Mouse ScrollWheel") * Time.deltaTime * 1000 * ZoomSpeed;
		CurrentZoom = Mathf.Clamp(CurrentZoom,ZoomRange.x,ZoomRange.y);
		Vector3 position = transform.position;
		// Moves 10% of the remaining gap each frame, so y 10 with a target of 5 becomes 9.5.
		position.y = position.y - (position.y - (InitPos.y + CurrentZoom)) * 0.1f;
		transform.position = position;
		Vector3 angles = transform.eulerAngles;
		angles.x = angles.x - (angles.x - (InitRotation.x + CurrentZoom * ZoomRotation)) * 0.1f ;
		transform.eulerAngles = angles;
	}
}

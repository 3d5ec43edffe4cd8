/*
 * Declares the camera control script's public settings and three private values that its methods
 * share across calls.
 */
using UnityEngine;

public partial class CameraControlScript
{
	public float ScrollSpeed;
	public float ScrollEdge;
	public int HorizontalScroll;
	public int VerticalScroll;
	public int DiagonalScroll;
	public float PanSpeed;
	public Vector2 ZoomRange;
	public float ZoomSpeed;
	public float ZoomRotation;

	private Vector3 InitPos;
	private Vector3 InitRotation;
	private float CurrentZoom;
}

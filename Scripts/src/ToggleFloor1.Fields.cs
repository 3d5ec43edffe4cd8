/*
 * Holds the flag and target that Scene sets to true and Floor1.
 */
using UnityEngine;

public partial class ToggleFloor1
{
	public bool toggleBool;
	public GameObject target;
}

/*
 * Holds the flag and target that Scene sets to true and Roof.
 */
using UnityEngine;

public partial class ToggleRoof
{
	public bool toggleBool;
	public GameObject target;
}

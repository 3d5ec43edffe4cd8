/*
 * Wraps Rigidbody.SweepTestAll with an explicit distance. The body's colliders are swept along
 * direction up to that distance, and every hit goes to result as a RaycastHit array. Both inputs
 * are echoed, then the parameterless trigger call follows; a missing body goes to "Error" instead.
 */
using System;
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SweepTestAll", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.SweepTestAll()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - direction (Vector3)
 - distance (Single)
 - result (RaycastHit[])
")]
	public class RigidbodySweepTestAllDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable directionIn;
		public Variable directionOut;
		/// <summary>
		/// For example, direction (0,0,1) with distance 5 reports only colliders the sweep meets
		/// within 5 units along +z.
		/// </summary>
		[Parameter (VariableType.VAR_IN, typeof(float), Name="distance")]
		public Variable distanceIn;
		[Parameter (VariableType.VAR_OUT, typeof(float), Name="distance")]
		public Variable distanceOut;
		/// <summary>
		/// Receives the array from SweepTestAll; a sweep that hits nothing yields an empty array
		/// and still takes the success route.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			/* Rigidbody Instance is Null ? */
			var RigidbodyObject = RigidbodyIn.Value as Rigidbody;
			if (RigidbodyObject == null) {
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger ("Error");
				// Returning here skips the sweep, so result, directionOut and distanceOut keep
				// their old values.
				return;
			}

			/* Give result */
			result.Value = RigidbodyObject.SweepTestAll((Vector3)directionIn.Value, (float)distanceIn.Value);

			/* Give parameter - direction */
			directionOut.Value = directionIn.Value;

			/* Give parameter - distance */
			distanceOut.Value = distanceIn.Value;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

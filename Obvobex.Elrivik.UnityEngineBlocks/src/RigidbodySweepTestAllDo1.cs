/*
 * Works like the two-argument SweepTestAll block except that no distance is passed, so the sweep
 * uses the method's default maximum distance. The hit array goes to result and direction is
 * echoed.
 */
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Uses the same "SweepTestAll" name and category as RigidbodySweepTestAllDo; only the input
	/// list differs.
	/// </summary>
	[VisualLogicBlock ("SweepTestAll", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.SweepTestAll()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)

Output parameters:
 - direction (Vector3)
 - result (RaycastHit[])
")]
	public class RigidbodySweepTestAllDo1 : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable directionIn;
		public Variable directionOut;
		/// <summary>
		/// Holds the hit array from the sweep, which is empty when nothing is hit.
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
				// The early return leaves result and directionOut unchanged.
				return;
			}

			/* Give result */
			result.Value = RigidbodyObject.SweepTestAll((Vector3)directionIn.Value);

			/* Give parameter - direction */
			directionOut.Value = directionIn.Value;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

/*
 * Wraps Rigidbody.SweepTest with a distance as a branching block. The body's colliders are swept
 * along direction up to that distance, the hit flag goes to result and the hit details go to
 * hitInfoOut. Both inputs are echoed before result picks the parameterless call or "FALSE".
 */
using System;
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("SweepTest", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.SweepTest()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	public class RigidbodySweepTestDo : LogicBlock
	{
		/// <summary>
		/// In reads this with a direct cast and no null check, so a null or non-Rigidbody value
		/// throws; no Error trigger is registered.
		/// </summary>
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable directionIn;
		public Variable directionOut;
		/// <summary>
		/// RaycastHit is a struct, so this output holds a boxed copy rather than a live reference.
		/// </summary>
		[Parameter (VariableType.VAR_OUT, typeof(RaycastHit), Name="hitInfo")]
		public Variable hitInfoOut;
		[Parameter (VariableType.VAR_IN, typeof(float), Name="distance")]
		public Variable distanceIn;
		[Parameter (VariableType.VAR_OUT, typeof(float), Name="distance")]
		public Variable distanceOut;
		[Parameter (VariableType.VAR_OUT, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("TRUE");
			base.RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			/* Inst */
			var RigidbodyObject = (Rigidbody)RigidbodyIn.Value;

			/* Exec */
			RaycastHit hitInfo;
			// hitInfo is copied out on both outcomes, so a miss still overwrites hitInfoOut with
			// whatever the call left in the out parameter.
			result.Value = RigidbodyObject.SweepTest((Vector3)directionIn.Value, out hitInfo, (float)distanceIn.Value);

			/* Give parameter - direction */
			directionOut.Value = directionIn.Value;

			/* Give parameter - hitInfo */
			hitInfoOut.Value = hitInfo;

			/* Give parameter - distance */
			distanceOut.Value = distanceIn.Value;

			/* To TRUE OR FALSE */
			if ((bool)result.Value) {
				// All outputs are set before either trigger call; only the false outcome names its
				// trigger.
				ActivateTrigger ();
			} else {
				ActivateTrigger ("FALSE");
			}
		}
	}
}

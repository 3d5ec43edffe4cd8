/*
 * Follows the same branching flow as the SweepTest block that takes a distance, but passes none,
 * so the sweep uses the method's default maximum distance. hitInfoOut and result are filled and
 * direction is echoed before the parameterless call or "FALSE" fires.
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

Output parameters:
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
	public class RigidbodySweepTestDo1 : LogicBlock
	{
		/// <summary>
		/// In reads this with a direct cast, so null or a non-Rigidbody value throws; this block
		/// has no Error trigger.
		/// </summary>
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable directionIn;
		public Variable directionOut;
		[Parameter (VariableType.VAR_OUT, typeof(RaycastHit), Name="hitInfo")]
		public Variable hitInfoOut;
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
			// The out parameter is copied to hitInfoOut whether or not the sweep hits anything.
			result.Value = RigidbodyObject.SweepTest((Vector3)directionIn.Value, out hitInfo);

			/* Give parameter - direction */
			directionOut.Value = directionIn.Value;

			/* Give parameter - hitInfo */
			hitInfoOut.Value = hitInfo;

			/* To TRUE OR FALSE */
			if ((bool)result.Value) {
				ActivateTrigger ();
			} else {
				// errorMessage stays unwritten on every path in this block.
				ActivateTrigger ("FALSE");
			}
		}
	}
}

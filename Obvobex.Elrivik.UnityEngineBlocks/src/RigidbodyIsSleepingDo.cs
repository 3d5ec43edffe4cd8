/*
 * Wraps Rigidbody.IsSleeping as a branching block. In writes the body's sleep state to result and
 * chooses the outgoing trigger from that value.
 */
using System;
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("IsSleeping", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.IsSleeping()

Input parameters:
 - Rigidbody Instance (Rigidbody)

Output parameters:
 - result (Boolean)
")]
	public class RigidbodyIsSleepingDo : LogicBlock
	{
		/// <summary>
		/// In reads this with a direct cast, so a non-Rigidbody value throws and a null one fails
		/// at the IsSleeping call; no Error trigger is registered.
		/// </summary>
		public Variable RigidbodyIn;
		/// <summary>
		/// This block never writes errorMessage.
		/// </summary>
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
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

			/* Give result */
			result.Value = RigidbodyObject.IsSleeping();

			/* To TRUE OR FALSE  */
			if ((bool)(result.Value)) {
				// Only the false outcome names its trigger; the true outcome uses the
				// parameterless call.
				ActivateTrigger ();
			} else {
				ActivateTrigger ("FALSE");
			}
		}
	}
}

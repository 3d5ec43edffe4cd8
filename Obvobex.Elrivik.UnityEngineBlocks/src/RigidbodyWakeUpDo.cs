/*
 * Wraps Rigidbody.WakeUp. A missing body sets errorMessage and fires "Error". Otherwise the body
 * is woken, stored in result, and the parameterless trigger call follows.
 */
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("WakeUp", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.WakeUp()

Input parameters:
 - Rigidbody Instance (Rigidbody)

")]
	public class RigidbodyWakeUpDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds the same Rigidbody that came in, written only after WakeUp returns.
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
				// Returning here skips WakeUp and leaves result as it was.
				return;
			}

			/* Exec */
			RigidbodyObject.WakeUp();

			/* Give result */
			result.Value = RigidbodyObject;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

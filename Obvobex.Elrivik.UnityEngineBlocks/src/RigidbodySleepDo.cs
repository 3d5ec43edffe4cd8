/*
 * Wraps Rigidbody.Sleep. A missing body sets errorMessage and fires "Error". Otherwise the body is
 * put to sleep, stored in result, and the parameterless trigger call follows.
 */
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("Sleep", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.Sleep()

Input parameters:
 - Rigidbody Instance (Rigidbody)

")]
	public class RigidbodySleepDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Receives the same Rigidbody instance that came in, so that instance can feed the next
		/// block.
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
				// The early return skips Sleep and leaves result untouched.
				return;
			}

			/* Exec */
			RigidbodyObject.Sleep();

			/* Give result */
			result.Value = RigidbodyObject;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

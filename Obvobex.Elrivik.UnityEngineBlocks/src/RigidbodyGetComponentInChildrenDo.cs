/*
 * Wraps Rigidbody.GetComponentInChildren(Type) as an [Obsolete] block, and a missing Rigidbody
 * goes to "Error" with a message. Otherwise the search covers the body's own GameObject and then
 * its children depth-first. The match lands in result, the type is echoed to tOut, and the
 * parameterless trigger call follows.
 */
using System;
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetComponentInChildren", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.GetComponentInChildren()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class RigidbodyGetComponentInChildrenDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// In casts this to Type, and the one-argument overload skips inactive children.
		/// </summary>
		[Parameter (VariableType.VAR_IN, typeof(Type), Name="t")]
		public Variable tIn;
		[Parameter (VariableType.VAR_OUT, typeof(Type), Name="t")]
		public Variable tOut;
		[Parameter (VariableType.VAR_OUT, typeof(Component), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}

		/// <summary>
		/// Every output is written before the trigger call, so all of them are already set when it
		/// runs.
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			/* Rigidbody Instance is Null ? */
			var RigidbodyObject = RigidbodyIn.Value as Rigidbody;
			if (RigidbodyObject == null) {
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger ("Error");
				// Returning here leaves result and tOut untouched.
				return;
			}

			/* Give result */
			result.Value = RigidbodyObject.GetComponentInChildren((Type)tIn.Value);

			/* Give parameter - t */
			tOut.Value = tIn.Value;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

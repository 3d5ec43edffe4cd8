/*
 * Wraps Rigidbody.GetComponent(Type) as a block marked [Obsolete], which makes the compiler warn
 * wherever the class is referenced. In sends a missing Rigidbody to "Error" with a message.
 * Otherwise it looks up a component of the given type on the body's GameObject, stores it in
 * result, echoes the type and makes the parameterless trigger call.
 */
using System;
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetComponent", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.GetComponent()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class RigidbodyGetComponentDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// In unboxes this with a (Type) cast, and the lookup runs on whatever Type it holds.
		/// </summary>
		[Parameter (VariableType.VAR_IN, typeof(Type), Name="type")]
		public Variable typeIn;
		[Parameter (VariableType.VAR_OUT, typeof(Type), Name="type")]
		public Variable typeOut;
		/// <summary>
		/// A type with no matching component is not routed to Error; result simply receives what
		/// GetComponent returns.
		/// </summary>
		[Parameter (VariableType.VAR_OUT, typeof(Component), Name="result")]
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
				// The early return skips the lookup, so result and typeOut keep their earlier
				// values.
				return;
			}

			/* Give result */
			result.Value = RigidbodyObject.GetComponent((Type)typeIn.Value);

			/* Give parameter - type */
			typeOut.Value = typeIn.Value;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

/*
 * Follows the same flow as the Type-based GetComponent block, but the component is named by a
 * string and passed to the string overload of GetComponent. A missing Rigidbody still sets
 * errorMessage and fires "Error".
 */
using System;
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Uses the same block name and category as RigidbodyGetComponentDo; only the type of the
	/// "type" parameter differs.
	/// </summary>
	[VisualLogicBlock ("GetComponent", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.GetComponent()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class RigidbodyGetComponentDo1 : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The (string) cast in In throws on a non-string value, while a null value passes the cast
		/// and reaches GetComponent as null.
		/// </summary>
		[Parameter (VariableType.VAR_IN, typeof(string), Name="type")]
		public Variable typeIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="type")]
		public Variable typeOut;
		/// <summary>
		/// A name with no matching component does not take the Error route; result gets whatever
		/// the lookup returns.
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
				return;
			}

			/* Give result */
			result.Value = RigidbodyObject.GetComponent((string)typeIn.Value);

			/* Give parameter - type */
			typeOut.Value = typeIn.Value;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

/*
 * Wraps Rigidbody.MoveRotation the same way as the MovePosition block. The rotation from rotIn is
 * applied to the body and echoed to rotOut, and the body itself goes to result before the
 * parameterless trigger call. A missing body goes to "Error".
 */
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("MoveRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.MoveRotation()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - rot (Quaternion)

Output parameters:
 - rot (Quaternion)
")]
	public class RigidbodyMoveRotationDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// In unboxes this as a Quaternion, so null or another type throws rather than taking the
		/// Error route.
		/// </summary>
		public Variable rotIn;
		public Variable rotOut;
		/// <summary>
		/// Set to the Rigidbody only after MoveRotation returns; the Error path leaves it
		/// unchanged.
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
				return;
			}

			/* Exec */
			RigidbodyObject.MoveRotation((Quaternion)rotIn.Value);

			/* Give parameter - rot */
			rotOut.Value = rotIn.Value;

			/* Give result */
			result.Value = RigidbodyObject;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

/*
 * Wraps Rigidbody.GetRelativePointVelocity. The point is given in the body's local space, and the
 * velocity of that point, rotation included, is written to result in world space. The input point
 * is echoed, and a missing body sets errorMessage and fires "Error".
 */
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetRelativePointVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.GetRelativePointVelocity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - relativePoint (Vector3)

Output parameters:
 - relativePoint (Vector3)
 - result (Vector3)
")]
	public class RigidbodyGetRelativePointVelocityDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// In unboxes this as a Vector3, so null throws instead of reaching the Error route.
		/// </summary>
		public Variable relativePointIn;
		public Variable relativePointOut;
		/// <summary>
		/// Local point (0,0,0) is the transform origin, so result equals the pure linear velocity
		/// there only when that origin is also the centre of mass.
		/// </summary>
		[Parameter (VariableType.VAR_OUT, typeof(Vector3), Name="result")]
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
				// Returning here leaves result and relativePointOut unchanged.
				return;
			}

			/* Give result */
			result.Value = RigidbodyObject.GetRelativePointVelocity((Vector3)relativePointIn.Value);

			/* Give parameter - relativePoint */
			relativePointOut.Value = relativePointIn.Value;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

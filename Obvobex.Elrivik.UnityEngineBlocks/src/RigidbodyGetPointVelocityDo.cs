/*
 * Wraps Rigidbody.GetPointVelocity. After the null check, result gets the world-space velocity of
 * the given world point, which is the linear velocity plus the part caused by spin. The point is
 * then echoed and the parameterless trigger call follows.
 */
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("GetPointVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.GetPointVelocity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - worldPoint (Vector3)

Output parameters:
 - worldPoint (Vector3)
 - result (Vector3)
")]
	public class RigidbodyGetPointVelocityDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// In unboxes this as a Vector3, so a null or non-Vector3 value throws; only a missing body
		/// reaches Error.
		/// </summary>
		public Variable worldPointIn;
		public Variable worldPointOut;
		/// <summary>
		/// With zero linear velocity, angular velocity (0,1,0) rad/s and the centre of mass at the
		/// origin, worldPoint (1,0,0) gives ω×r = (0,0,-1).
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
				// The early return skips the velocity query, so result and worldPointOut keep
				// their previous values.
				return;
			}

			/* Give result */
			result.Value = RigidbodyObject.GetPointVelocity((Vector3)worldPointIn.Value);

			/* Give parameter - worldPoint */
			worldPointOut.Value = worldPointIn.Value;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

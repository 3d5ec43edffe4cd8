/*
 * Wraps Rigidbody.ClosestPointOnBounds as a visual logic block. In checks the Rigidbody input
 * first and, if there is no body, writes errorMessage and fires "Error". Otherwise it writes the
 * nearest point on the body's bounding box to result, echoes the input position to positionOut,
 * and then makes the parameterless trigger call.
 */
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("ClosestPointOnBounds", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.ClosestPointOnBounds()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	public class RigidbodyClosestPointOnBoundsDo : LogicBlock
	{
		/// <summary>
		/// In reads this with an as-cast, so a value that is not a Rigidbody takes the Error route
		/// the same way null does. A destroyed body also takes that route, because the == null
		/// check uses Unity's comparison.
		/// </summary>
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.VAR_IN, typeof(Vector3), Name="position")]
		public Variable positionIn;
		[Parameter (VariableType.VAR_OUT, typeof(Vector3), Name="position")]
		public Variable positionOut;
		/// <summary>
		/// For bounds spanning (0,0,0) to (2,2,2), position (5,1,1) gives (2,1,1); a position
		/// inside the bounds comes back unchanged.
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
				// Returning here leaves result and positionOut holding whatever they had from an
				// earlier run.
				return;
			}

			/* Give result */
			result.Value = RigidbodyObject.ClosestPointOnBounds((Vector3)positionIn.Value);

			/* Give parameter - position */
			positionOut.Value = positionIn.Value;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

/*
 * Wraps Rigidbody.MovePosition. A missing body is rejected through "Error" with a message.
 * Otherwise In moves the body toward the given world position, echoes the position, stores the
 * body itself in result and makes the parameterless trigger call.
 */
using System.Dynamic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("MovePosition", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
	[VisualLogicBlockDescription (@"Rigidbody.MovePosition()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - position (Vector3)

Output parameters:
 - position (Vector3)
")]
	public class RigidbodyMovePositionDo : LogicBlock
	{
		public Variable RigidbodyIn;
		[Parameter (VariableType.VAR_OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// MovePosition lets the physics step carry out the move rather than setting the position
		/// instantly.
		/// </summary>
		[Parameter (VariableType.VAR_IN, typeof(Vector3), Name="position")]
		public Variable positionIn;
		[Parameter (VariableType.VAR_OUT, typeof(Vector3), Name="position")]
		public Variable positionOut;
		/// <summary>
		/// Holds the Rigidbody itself, not a computed value, and is written only on the success
		/// path.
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
				// Returning here skips the move and leaves positionOut and result as they were.
				return;
			}

			/* Exec */
			RigidbodyObject.MovePosition((Vector3)positionIn.Value);

			/* Give parameter - position */
			positionOut.Value = positionIn.Value;

			/* Give result */
			result.Value = RigidbodyObject;

			/* Exit */
			ActivateTrigger ();
		}
	}
}

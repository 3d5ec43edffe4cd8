/*
 * Exposes CharacterController.ClosestPointOnBounds as a visual logic block. In reads the
 * controller and a position, writes the nearest point on the controller's bounding box to result,
 * echoes the position to its output, then fires the success trigger. A missing controller instead
 * sets the message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"CharacterController.ClosestPointOnBounds()

Input parameters:
 - CharacterController Instance (CharacterController)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
	[VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	public class CharacterControllerClosestPointOnBoundsDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		#region Input params declaration

		[Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
		public Variable positionIn;

		#endregion

		#region Output params declaration

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
		public Variable positionOut;
		
		[Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
		public Variable result;

		#endregion

		#region Local variables

		#endregion

		#region Generated methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			CharacterController self = CharacterControllerIn.Value as CharacterController;

			// The as cast also turns a value of any other type into null, so both cases take this
			// path and leave result untouched.
			if (self == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The point is clamped to the bounds box: with bounds (-0.5,0,-0.5) to (0.5,2,0.5),
			// position (3,1,0) gives (0.5,1,0).
			result.Value = self.ClosestPointOnBounds((Vector3)positionIn.Value);

			positionOut.Value = positionIn.Value;

			ActivateTrigger();
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

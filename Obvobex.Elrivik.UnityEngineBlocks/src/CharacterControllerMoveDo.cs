/*
 * Exposes CharacterController.Move as a visual logic block. In moves the controller by the motion
 * vector, stores the returned CollisionFlags in result, echoes motion and fires the success
 * trigger. A missing controller fires Error with a message instead.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"CharacterController.Move()

Input parameters:
 - CharacterController Instance (CharacterController)
 - motion (Vector3)

Output parameters:
 - motion (Vector3)
 - result (CollisionFlags)
")]
	[VisualLogicBlock("Move", "UnityEngine/CharacterController", ParentName = "CharacterController Do")]
	public class CharacterControllerMoveDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		#region Input params declaration

		public Variable motionIn;

		#endregion

		#region Output params declaration

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public Variable motionOut;
		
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

			if (self == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Motion is a displacement in world units, not a velocity: a speed of 5 units per
			// second over a 0.02 second frame is 0.1 along the axis of travel. The returned flags
			// report which sides touched something during the move.
			result.Value = self.Move((Vector3)motionIn.Value);

			motionOut.Value = motionIn.Value;

			ActivateTrigger();
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

/*
 * Exposes CharacterController.Raycast as a visual logic block that branches on the outcome. In
 * casts the ray against the controller's own collider up to the given distance, writes the hit
 * flag to result and the hit details to hitInfo, and echoes ray and distance. It then calls
 * ActivateTrigger() on a hit and FALSE on a miss.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Raycast", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	[VisualLogicBlockDescriptionAttribute(@"CharacterController.Raycast()

Input parameters:
 - CharacterController Instance (CharacterController)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	public class CharacterControllerRaycastDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		#region Input params declaration

		[Parameter(VariableType.Input, typeof(Ray), Name = "ray")]
		public Variable rayIn;
		
		[Parameter(VariableType.Input, typeof(Single), Name = "distance")]
		public Variable distanceIn;

		#endregion

		#region Output params declaration

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Output, typeof(Ray), Name = "ray")]
		public Variable rayOut;
		
		[Parameter(VariableType.Output, typeof(RaycastHit), Name = "hitInfo")]
		public Variable hitInfoOut;
		
		[Parameter(VariableType.Output, typeof(Single), Name = "distance")]
		public Variable distanceOut;
		
		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;

		#endregion

		#region Local variables

		#endregion

		#region Generated methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// This is a direct cast rather than as, so the input must already hold a
			// CharacterController for the Raycast call below to run.
			CharacterController self = (CharacterController)CharacterControllerIn.Value;
			
			RaycastHit hitInfo;
			// Only this controller's collider is tested, not the rest of the scene. On a miss,
			// hitInfo carries no hit, yet it is still copied out below.
			result.Value = self.Raycast((Ray)rayIn.Value, out hitInfo, (Single)distanceIn.Value);

			rayOut.Value = rayIn.Value;
			hitInfoOut.Value = hitInfo;
			distanceOut.Value = distanceIn.Value;

			// This reads back the boxed result just stored, so the branch always matches the value
			// published in result.
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

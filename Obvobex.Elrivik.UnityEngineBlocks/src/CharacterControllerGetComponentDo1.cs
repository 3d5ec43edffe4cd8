/*
 * Follows the same flow as the Type-based GetComponent block, but the component is named by a
 * string. In passes the text to CharacterController.GetComponent(string), stores the match in
 * result, echoes the string and fires the success trigger. It fires Error when no controller is
 * present.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]
	[VisualLogicBlockDescriptionAttribute(@"CharacterController.GetComponent()

Input parameters:
 - CharacterController Instance (CharacterController)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	public class CharacterControllerGetComponentDo1 : LogicBlock
	{
		public Variable CharacterControllerIn;

		#region Input params declaration

		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;

		#endregion

		#region Output params declaration

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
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

			// The string is matched against component type names. An unknown name yields a null
			// result rather than the Error trigger, since only the controller is checked.
			result.Value = self.GetComponent((string)typeIn.Value);

			// This echo comes after the lookup, so an exception thrown by the call leaves typeOut
			// unchanged.
			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

/*
 * Exposes CharacterController.GetComponent(Type) as an obsolete logic block. In looks up a
 * component of the given type on the controller's GameObject, stores it in result, echoes the type
 * input and fires the success trigger. Without a controller it reports an error instead.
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
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	public class CharacterControllerGetComponentDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		#region Input params declaration

		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;

		#endregion

		#region Output params declaration

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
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

			// This check runs before typeIn is cast, so on this path errorMessage is the only
			// output written.
			if (self == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Result is null when the GameObject has no component of that type, and the block
			// still takes the success path.
			result.Value = self.GetComponent((Type)typeIn.Value);

			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

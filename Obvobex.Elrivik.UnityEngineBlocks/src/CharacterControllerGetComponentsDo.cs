/*
 * Exposes CharacterController.GetComponents(Type) as an obsolete logic block. In collects every
 * component of the given type on the controller's GameObject into a Component array in result,
 * echoes the type and fires the success trigger. If the controller is missing, it fires Error
 * instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	[VisualLogicBlockDescriptionAttribute(@"CharacterController.GetComponents()

Input parameters:
 - CharacterController Instance (CharacterController)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete()]
	public class CharacterControllerGetComponentsDo : LogicBlock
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
		
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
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

			// The as cast above also maps a wrong-typed value to null, so both cases land here.
			if (self == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// When nothing matches, result holds an empty array rather than null, so its length
			// can be tested instead of checking for null.
			result.Value = self.GetComponents((Type)typeIn.Value);

			typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

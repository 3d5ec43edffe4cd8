/*
 * Exposes CharacterController.GetComponentsInParent(Type) as an obsolete logic block. In gathers
 * components of type t from the controller's GameObject and its ancestors into result, copies t to
 * its output and fires the success trigger. If the controller input is null or of another type, it
 * fires Error with a message instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	[Obsolete()]
	[VisualLogicBlockDescriptionAttribute(@"CharacterController.GetComponentsInParent()

Input parameters:
 - CharacterController Instance (CharacterController)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class CharacterControllerGetComponentsInParentDo : LogicBlock
	{
		public Variable CharacterControllerIn;

		#region Input params declaration

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;

		#endregion

		#region Output params declaration

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		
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

			if (self == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The controller's own GameObject is searched too. With no match the array is empty,
			// and the block still reports success.
			result.Value = self.GetComponentsInParent((Type)tIn.Value);

			// t is copied after the call, so it is echoed only when the search returned normally.
			tOut.Value = tIn.Value;

			ActivateTrigger();
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

/*
 * Exposes CharacterController.GetComponentsInParent(Type, bool) as an obsolete logic block. In
 * searches the controller's GameObject and its ancestors for components of type t, also taking
 * inactive ones when includeInactive is true. It stores the array in result, echoes both inputs
 * and fires the success trigger. A missing controller leads to the Error trigger instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"CharacterController.GetComponentsInParent()

Input parameters:
 - CharacterController Instance (CharacterController)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	[Obsolete()]
	public class CharacterControllerGetComponentsInParentDo1 : LogicBlock
	{
		public Variable CharacterControllerIn;

		#region Input params declaration

		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;

		#endregion

		#region Output params declaration

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		
		[Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		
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

			// Because of the as cast, a wrong-typed input also lands here and shares the same
			// message.
			if (self == null)
			{
				errorMessage.Value = "CharacterController Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// includeInactiveIn must hold a bool for this cast. A value of false limits the search
			// to active objects, matching the one-argument block.
			result.Value = self.GetComponentsInParent((Type)tIn.Value, (Boolean)includeInactiveIn.Value);

			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;

			ActivateTrigger();
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

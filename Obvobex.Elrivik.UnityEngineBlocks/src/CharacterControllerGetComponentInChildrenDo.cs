/*
 * Exposes CharacterController.GetComponentInChildren(Type) as an obsolete logic block. In searches
 * the controller's GameObject and its descendants for a component of type t, writes the first
 * match to result, copies t to its output and fires the success trigger. A null or wrong-typed
 * controller input goes to Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	[Obsolete()]
	[VisualLogicBlockDescriptionAttribute(@"CharacterController.GetComponentInChildren()

Input parameters:
 - CharacterController Instance (CharacterController)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class CharacterControllerGetComponentInChildrenDo : LogicBlock
	{
		/// <summary>
		/// This is the target controller. It is read with an as cast, so an unrelated object counts
		/// as missing.
		/// </summary>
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

			// This overload searches only active GameObjects and checks the controller's own
			// object first. If nothing matches, result is null.
			result.Value = self.GetComponentInChildren((Type)tIn.Value);

			tOut.Value = tIn.Value;

			ActivateTrigger();
		}

		// +++ MEMBER FUNCTIONS +++

		#endregion
	}
}

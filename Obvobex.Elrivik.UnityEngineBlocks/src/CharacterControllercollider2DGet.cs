/*
 * Reads the collider2D reference of a CharacterController into collider2dOut. In checks the input
 * first. A missing controller writes errorMessage and fires the Error trigger registered in
 * OnInitializeDefaultData. Otherwise the value is stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return collider2D (Collider2D) property of CharacterController
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of CharacterController")]
	[VisualLogicBlock("collider2D", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	public class CharacterControllercollider2DGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Collider2D ), Name = "collider2D")]
		public Variable collider2dOut;	
			
					
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
			
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
			// A null input, an input of another type (the "as" cast gives null) and a destroyed
			// Unity component all pass this test. The method then returns before reading the
			// property.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			collider2dOut.Value = characterController.collider2D;
			ActivateTrigger();
		}
	}
}

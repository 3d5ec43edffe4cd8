/*
 * Reads a collider's PhysicMaterial for a visual logic graph. In checks the Collider input, then
 * either writes the material and fires the default trigger, or sets the error text and fires Error
 * when the collider is missing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return material (PhysicMaterial) property of Collider")]
	[VisualLogicBlock("material", "UnityEngine/Collider", ParentName = "Collider Get")]
    public class CollidermaterialGet:LogicBlock
	{
		[Parameter(VariableType.Input, typeof(Collider), Name = "Collider")]
		public Variable ColliderIn;
		
		[Parameter(VariableType.Output, typeof(PhysicMaterial), Name = "material")]
		public Variable materialOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider = ColliderIn.Value as Collider;
			bool isNotNull = collider != null;
			
			if(!isNotNull)
			{
				// On this path only errorMessage is written, so materialOut keeps whatever value
				// it held before.
				errorMessage.Value = "Collider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(isNotNull) {
			materialOut.Value = collider.material;
			ActivateTrigger();} {
			}
		}
		
	}
}

/*
 * Copies a ProceduralMaterial's isLoadTimeGenerated flag to isloadtimegeneratedOut. Exit and Error
 * are registered at initialization. When the input is not a live material, In fills errorMessage
 * and fires Error; otherwise it writes the flag before firing the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isLoadTimeGenerated", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return isLoadTimeGenerated (Boolean) property of ProceduralMaterial")]
	public class ProceduralMaterialisLoadTimeGeneratedGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable isloadtimegeneratedOut;
		[Parameter(VariableType.OutputValueData, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.ProceduralMaterial unityObject = ProceduralMaterialIn.Value as UnityEngine.ProceduralMaterial;

			bool isNotNull = (unityObject != null);

			if (isNotNull == false)
			{
				// The same text covers an empty input and one holding a non-material object,
				// because the cast above turns both into null.
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)			
			{
				// Get property value to an output
				isloadtimegeneratedOut.Value = unityObject.isLoadTimeGenerated;
				
				ActivateTrigger();
			}
		}
	
	}
}

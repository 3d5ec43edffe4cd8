/*
 * Outputs a ProceduralMaterial's isProcessing Boolean through isprocessingOut. In validates the
 * input with an as cast and a null test. On failure it puts a fixed message in errorMessage and
 * fires Error; otherwise it writes the flag and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isProcessing", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return isProcessing (Boolean) property of ProceduralMaterial")]
	public class ProceduralMaterialisProcessingGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable isprocessingOut;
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
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)			
			{
				// Get property value to an output
				isprocessingOut.Value = unityObject.isProcessing;
				
				// This fires only after the flag is stored, so the output reflects the material's
				// state at the moment In ran.
				ActivateTrigger();
			}
		}
	
	}
}

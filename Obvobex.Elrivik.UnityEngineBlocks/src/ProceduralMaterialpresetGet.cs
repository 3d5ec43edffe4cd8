/*
 * Reads the preset string of a ProceduralMaterial into presetOut. Initialization registers Exit
 * and Error. When the input is not a material, In takes the Error path with a fixed message;
 * otherwise it stores the string and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("preset", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return preset (String) property of ProceduralMaterial")]
	public class ProceduralMaterialpresetGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable presetOut;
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
				presetOut.Value = unityObject.preset;
				
				// presetOut is already written when this fires, so the string is in place for the
				// next step.
				ActivateTrigger();
			}
		}
	
	}
}

/*
 * Sets isLoadTimeGenerated on a ProceduralMaterial from a Boolean input and hands the material
 * onward through ProceduralMaterialOut. The material is validated first, so the flag input is read
 * only when there is a material to write it to.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isLoadTimeGenerated", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets isLoadTimeGenerated (Boolean) property of ProceduralMaterial")]
	public class ProceduralMaterialisLoadTimeGeneratedSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable isLoadTimeGeneratedIn;
		public Variable ProceduralMaterialOut;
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
				// Set property value from an input
				unityObject.isLoadTimeGenerated = (bool)isLoadTimeGeneratedIn.Value;

				// Echoing the modified instance lets further blocks take the same material from
				// this output.
				ProceduralMaterialOut.Value = unityObject;
				
				ActivateTrigger();
			}
			
			
		}
	
	}
}

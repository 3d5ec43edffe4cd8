/*
 * Get block that copies the shader reference of a ProceduralMaterial into shaderOut and signals
 * success, or sets errorMessage and fires Error when ProceduralMaterialIn holds no
 * ProceduralMaterial.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shader", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return shader (Shader) property of ProceduralMaterial")]
	public class ProceduralMaterialshaderGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable shaderOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var lObject = ProceduralMaterialIn.Value as ProceduralMaterial;
			bool objectFilled = lObject != null;
			
			if(!objectFilled)
			{
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(objectFilled)
			{
				// Only the material is null-checked; whatever the shader property returns is
				// stored, and success still fires.
				shaderOut.Value = lObject.shader;
				ActivateTrigger();
			}	
		}
		
	}
}

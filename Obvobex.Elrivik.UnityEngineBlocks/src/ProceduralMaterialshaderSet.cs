/*
 * Set block for shader. In assigns the Shader from shaderIn to the input ProceduralMaterial, then
 * publishes the same material through ProceduralMaterialOut and fires the parameterless trigger; a
 * missing material fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shader", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets shader (Shader) property of ProceduralMaterial")]
	public class ProceduralMaterialshaderSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable shaderIn;
		public Variable ProceduralMaterialOut;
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
				// The reference cast lets a null shaderIn through unchanged; a non-Shader value
				// throws here, so neither the output nor the trigger is set.
				lObject.shader = (Shader) shaderIn.Value;
				ProceduralMaterialOut.Value = lObject;
				ActivateTrigger();
			}	
		}
		
	}
}

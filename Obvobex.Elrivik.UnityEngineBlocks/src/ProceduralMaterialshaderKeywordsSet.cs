/*
 * Set block that replaces the shaderKeywords of the input ProceduralMaterial with the string array
 * from shaderKeywordsIn. It forwards the same material through ProceduralMaterialOut for later
 * blocks in the chain.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shaderKeywords", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets shaderKeywords (String[]) property of ProceduralMaterial")]
	public class ProceduralMaterialshaderKeywordsSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable shaderKeywordsIn;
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
				// The array cast accepts null without an exception and otherwise needs a string[];
				// for example, a List<string> would throw here before the output and trigger are
				// set.
				lObject.shaderKeywords = (String[]) shaderKeywordsIn.Value;
				ProceduralMaterialOut.Value = lObject;
				ActivateTrigger();
			}	
		}
		
	}
}

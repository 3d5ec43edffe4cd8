/*
 * Get block that reads the shaderKeywords array of a ProceduralMaterial into shaderkeywordsOut. It
 * fires the parameterless trigger on success, or sets errorMessage and fires Error when the input
 * holds no material.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("shaderKeywords", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return shaderKeywords (String[]) property of ProceduralMaterial")]
	public class ProceduralMaterialshaderKeywordsGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable shaderkeywordsOut;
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
				// The array is stored as the property returns it; an empty array, with no keywords
				// enabled, still counts as success.
				shaderkeywordsOut.Value = lObject.shaderKeywords;
				ActivateTrigger();
			}	
		}
		
	}
}

/*
 * Get block that reads the passCount of a ProceduralMaterial into passcountOut and fires the
 * parameterless trigger. If ProceduralMaterialIn holds no material, it sets errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("passCount", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return passCount (Int32) property of ProceduralMaterial")]
	public class ProceduralMaterialpassCountGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable passcountOut;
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
				// The int is stored as the property returns it; no range check is applied, so a
				// count of 0 still takes the success path.
				passcountOut.Value = lObject.passCount;
				ActivateTrigger();
			}	
		}
		
	}
}

/*
 * Get block, marked [Obsolete], that reads the name of a ProceduralMaterial into nameOut; code
 * that references the class draws a compiler warning. A missing material sets errorMessage and
 * fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return name (String) property of ProceduralMaterial")]
	public class ProceduralMaterialnameGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.Output, typeof(String), Name="name")]
		public Variable nameOut;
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
				// The name is read from the material at the moment In runs; nameOut is not
				// refreshed by later renames.
				nameOut.Value = lObject.name;
				ActivateTrigger();
			}	
		}
		
	}
}

/*
 * Obsolete set block that renames the input ProceduralMaterial with the string from nameIn and
 * forwards the same material through ProceduralMaterialOut, so several set blocks can act on one
 * object in sequence.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of ProceduralMaterial")]
	public class ProceduralMaterialnameSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.Input, typeof(String), Name="name")]
		public Variable nameIn;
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
				// A null nameIn passes the string cast without an exception; a non-string value
				// such as a boxed int throws before the output and triggers.
				lObject.name = (String) nameIn.Value;
				ProceduralMaterialOut.Value = lObject;
				ActivateTrigger();
			}	
		}
		
	}
}

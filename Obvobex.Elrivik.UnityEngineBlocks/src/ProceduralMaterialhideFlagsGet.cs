/*
 * Get block for the hideFlags of a ProceduralMaterial; [Obsolete] makes the compiler warn wherever
 * code references this class. A missing material sets errorMessage and fires Error, otherwise
 * hideflagsOut receives the flags.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ProceduralMaterial")]
	[VisualLogicBlock("hideFlags", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	public class ProceduralMaterialhideFlagsGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.Output, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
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
				// errorMessage is written only on this path, so after a failed call followed by a
				// successful one it still holds this text.
				errorMessage.Value = "ProceduralMaterial is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(objectFilled)
			{
				hideflagsOut.Value = lObject.hideFlags;
				ActivateTrigger();
			}	
		}
		
	}
}

/*
 * Exposes the color of a ProceduralMaterial as a get block. In reads the material from
 * ProceduralMaterialIn, writes its color to colorOut and fires the parameterless trigger, or
 * reports an error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("color", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return color (Color) property of ProceduralMaterial")]
	public class ProceduralMaterialcolorGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.Output, typeof(Color), Name="color")]
		public Variable colorOut;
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
			// The as cast yields null both for an unset input and for a value of another type, so
			// both cases go to the Error path.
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
				colorOut.Value = lObject.color;
				ActivateTrigger();
			}	
		}
		
	}
}

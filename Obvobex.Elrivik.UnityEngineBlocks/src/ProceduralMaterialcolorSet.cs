/*
 * Set block for the color of a ProceduralMaterial. In changes the material in place with the value
 * from colorIn, then passes the same material reference on through ProceduralMaterialOut so later
 * blocks can keep working on it.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("color", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets color (Color) property of ProceduralMaterial")]
	public class ProceduralMaterialcolorSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.Input, typeof(Color), Name="color")]
		public Variable colorIn;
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
				// If colorIn holds a value that cannot be cast to Color, the exception leaves In
				// before the output is set or any trigger fires.
				lObject.color = (Color) colorIn.Value;
				ProceduralMaterialOut.Value = lObject;
				ActivateTrigger();
			}	
		}
		
	}
}

/*
 * Set block for mainTextureScale. In writes the Vector2 from mainTextureScaleIn onto the input
 * material and forwards that same object through ProceduralMaterialOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mainTextureScale", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets mainTextureScale (Vector2) property of ProceduralMaterial")]
	public class ProceduralMaterialmainTextureScaleSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable mainTextureScaleIn;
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
				// The property is assigned before the material is published and the trigger fires,
				// so blocks reached from that trigger already see the new scale, for example (2,
				// 2).
				lObject.mainTextureScale = (Vector2) mainTextureScaleIn.Value;
				ProceduralMaterialOut.Value = lObject;
				ActivateTrigger();
			}	
		}
		
	}
}

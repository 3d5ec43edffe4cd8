/*
 * Get block for mainTextureScale. A ProceduralMaterial read from ProceduralMaterialIn has its
 * scale copied into maintexturescaleOut, then the parameterless trigger fires; without a material,
 * errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mainTextureScale", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return mainTextureScale (Vector2) property of ProceduralMaterial")]
	public class ProceduralMaterialmainTextureScaleGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable maintexturescaleOut;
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
			// A null input and an input holding some other object type both make lObject null, so
			// they share one error message.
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
				maintexturescaleOut.Value = lObject.mainTextureScale;
				ActivateTrigger();
			}	
		}
		
	}
}

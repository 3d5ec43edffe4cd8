/*
 * Get block that copies a ProceduralMaterial's mainTexture into maintextureOut and fires the
 * parameterless trigger, or fires Error when the input holds no ProceduralMaterial.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mainTexture", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return mainTexture (Texture) property of ProceduralMaterial")]
	public class ProceduralMaterialmainTextureGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable maintextureOut;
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
				// Whatever reference the property returns, null included, is stored and the
				// success trigger fires; no null check applies to the texture itself.
				maintextureOut.Value = lObject.mainTexture;
				ActivateTrigger();
			}	
		}
		
	}
}

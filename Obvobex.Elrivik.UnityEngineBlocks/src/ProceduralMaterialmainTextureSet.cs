/*
 * Set block for mainTexture. In assigns the Texture from mainTextureIn to the input
 * ProceduralMaterial and passes the material on through ProceduralMaterialOut, or fires Error if
 * there is no material.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mainTexture", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets mainTexture (Texture) property of ProceduralMaterial")]
	public class ProceduralMaterialmainTextureSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable mainTextureIn;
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
				// This is a reference cast, so a null mainTextureIn passes without an exception
				// and is assigned as is; a value of a non-Texture type throws instead.
				lObject.mainTexture = (Texture) mainTextureIn.Value;
				ProceduralMaterialOut.Value = lObject;
				ActivateTrigger();
			}	
		}
		
	}
}

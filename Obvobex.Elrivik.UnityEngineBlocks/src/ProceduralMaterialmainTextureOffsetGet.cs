/*
 * Get block for mainTextureOffset. In checks that ProceduralMaterialIn holds a ProceduralMaterial,
 * then stores the offset in maintextureoffsetOut and signals success, or sets errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mainTextureOffset", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Get")]
	[VisualLogicBlockDescription("Return mainTextureOffset (Vector2) property of ProceduralMaterial")]
	public class ProceduralMaterialmainTextureOffsetGet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable maintextureoffsetOut;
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
				// Vector2 is a struct, so the output holds a snapshot; a later change to the
				// material's offset does not reach it until In runs again.
				maintextureoffsetOut.Value = lObject.mainTextureOffset;
				ActivateTrigger();
			}	
		}
		
	}
}

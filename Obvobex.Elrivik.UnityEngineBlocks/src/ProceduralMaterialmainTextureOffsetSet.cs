/*
 * Set block for mainTextureOffset. The Vector2 from mainTextureOffsetIn is written onto the
 * material itself, and the same material reference is forwarded through ProceduralMaterialOut so a
 * chain of set blocks can act on one object.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mainTextureOffset", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Set")]
	[VisualLogicBlockDescription("Sets mainTextureOffset (Vector2) property of ProceduralMaterial")]
	public class ProceduralMaterialmainTextureOffsetSet : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable mainTextureOffsetIn;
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
				// The cast needs mainTextureOffsetIn to hold a Vector2; if the cast fails, the
				// exception leaves In before the output or any trigger is reached.
				lObject.mainTextureOffset = (Vector2) mainTextureOffsetIn.Value;
				ProceduralMaterialOut.Value = lObject;
				ActivateTrigger();
			}	
		}
		
	}
}

/*
 * Exposes ProceduralMaterial.GetGeneratedTexture as a visual logic block. In looks up the texture
 * by name on the input material, stores what the call returns in result, echoes the name to
 * textureNameOut and fires the default trigger; a null or wrong-typed material sets errorMessage
 * and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetGeneratedTexture()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - textureName (String)\r\n\r\nOutput parameters:\r\n - textureName (String)\r\n - result (ProceduralTexture)\r\n")]
	[VisualLogicBlockAttribute("GetGeneratedTexture", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetGeneratedTextureDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable textureNameIn;
		public Variable textureNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			ProceduralMaterial target = ProceduralMaterialIn.Value as ProceduralMaterial;
			if (target == null) {
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// result is written before textureNameOut, and both are in place before the trigger
			// fires.
			result.Value = target.GetGeneratedTexture((String)textureNameIn.Value);
			textureNameOut.Value = textureNameIn.Value;
			this.ActivateTrigger();
		}
	}
}

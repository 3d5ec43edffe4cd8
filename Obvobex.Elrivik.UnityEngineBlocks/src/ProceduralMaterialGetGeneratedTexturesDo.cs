/*
 * Exposes ProceduralMaterial.GetGeneratedTextures as a visual logic block that takes only the
 * material. In stores the returned array in result and fires the default trigger; an empty or
 * non-ProceduralMaterial input sets errorMessage and fires Error, leaving result untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetGeneratedTextures()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n\r\nOutput parameters:\r\n - result (Texture[])\r\n")]
	[VisualLogicBlockAttribute("GetGeneratedTextures", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialGetGeneratedTexturesDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// result is the only output besides errorMessage, as the call takes no arguments that
		/// could be echoed.
		/// </summary>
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
			result.Value = target.GetGeneratedTextures();
			this.ActivateTrigger();
		}
	}
}

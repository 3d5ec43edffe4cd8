/*
 * Exposes ProceduralMaterial.RebuildTextures as a visual logic block with Exit and Error triggers.
 * In calls the method on the input material and fires the default trigger; a null or
 * non-ProceduralMaterial input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("RebuildTextures", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.RebuildTextures()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n\r\n")]
	public class ProceduralMaterialRebuildTexturesDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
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
			target.RebuildTextures();
			// result carries the same material on, set after the call, so a later block can keep
			// working with it.
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

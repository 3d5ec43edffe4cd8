/*
 * Exposes ProceduralMaterial.RebuildTexturesImmediately as a visual logic block with Exit and
 * Error triggers. In calls the method on the input material, passes that material on through
 * result and fires the default trigger; a null or non-ProceduralMaterial input sets errorMessage
 * and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.RebuildTexturesImmediately()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n\r\n")]
	[VisualLogicBlockAttribute("RebuildTexturesImmediately", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialRebuildTexturesImmediatelyDo : LogicBlock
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
			target.RebuildTexturesImmediately();
			// result is written only after the call returns, so if it throws, result keeps its
			// previous value.
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

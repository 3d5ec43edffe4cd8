/*
 * Exposes ProceduralMaterial.ClearCache as a visual logic block with Exit and Error triggers. In
 * clears the cache of the input material and fires the default trigger; an empty or
 * non-ProceduralMaterial input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.ClearCache()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n\r\n")]
	[VisualLogicBlockAttribute("ClearCache", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialClearCacheDo : LogicBlock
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
			target.ClearCache();
			// The same material instance is handed on through result, after the call, for later
			// blocks to use.
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

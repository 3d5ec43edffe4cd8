/*
 * Exposes ProceduralMaterial.CacheProceduralProperty as a visual logic block. In calls it with the
 * name and flag taken from the input variables, echoes both to the outputs, puts the material
 * itself in result and fires the default trigger; a missing material instead sets a message and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("CacheProceduralProperty", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.CacheProceduralProperty()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n - value (Boolean)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - value (Boolean)\r\n")]
	public class ProceduralMaterialCacheProceduralPropertyDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable inputNameIn;
		public Variable inputNameOut;
		public Variable valueIn;
		public Variable valueOut;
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
			// The as cast yields null for an empty input and for any non-ProceduralMaterial value
			// alike, so both end here with the other outputs left untouched.
			if (target == null) {
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			target.CacheProceduralProperty((String)inputNameIn.Value, (Boolean)valueIn.Value);
			inputNameOut.Value = inputNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

/*
 * Exposes ProceduralMaterial.IsProceduralPropertyCached as a visual logic block that branches on
 * its answer, with output triggers TRUE and FALSE. In stores the boolean in result and echoes the
 * name to inputNameOut before choosing a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("IsProceduralPropertyCached", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.IsProceduralPropertyCached()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - result (Boolean)\r\n")]
	public class ProceduralMaterialIsProceduralPropertyCachedDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable inputNameIn;
		public Variable inputNameOut;
		[Parameter(VariableType.OutputParameter, typeof(Boolean), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute()]
		public void In()
		{
			ProceduralMaterial target = (ProceduralMaterial)ProceduralMaterialIn.Value;
			result.Value = target.IsProceduralPropertyCached((String)inputNameIn.Value);
			inputNameOut.Value = inputNameIn.Value;
			// The branch reads back the boxed boolean just written to result: true fires the
			// default trigger, false fires FALSE, and both outputs are already set on either path.
			if (Convert.ToBoolean(result.Value)) {
				this.ActivateTrigger();
			} else {
				this.ActivateTrigger("FALSE");
			}
		}
	}
}

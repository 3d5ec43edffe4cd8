/*
 * Exposes the nameID overload of ProceduralMaterial.GetColor as a visual logic block. In reads the
 * color for the given ID into result, echoes the ID to nameIDOut and fires the default trigger; a
 * null or wrong-typed material sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetColor", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetColor()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Color)\r\n")]
	public class ProceduralMaterialGetColorDo1 : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable nameIDIn;
		public Variable nameIDOut;
		[Parameter(VariableType.OutputParameter, typeof(Color), Name="result")]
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
			// The unboxing cast needs an Int32 exactly: a null value or a boxed long or short
			// throws rather than converting.
			result.Value = target.GetColor((Int32)nameIDIn.Value);
			nameIDOut.Value = nameIDIn.Value;
			this.ActivateTrigger();
		}
	}
}

/*
 * Exposes ProceduralMaterial.GetVector by property name as a visual logic block. In reads the
 * vector from the input material into result, copies the name to propertyNameOut and fires the
 * default trigger; a null or wrong-typed material sets errorMessage and fires Error without
 * touching result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetVector", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetVector()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Vector4)\r\n")]
	public class ProceduralMaterialGetVectorDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable propertyNameOut;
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
			result.Value = target.GetVector((String)propertyNameIn.Value);
			// The name is echoed after the lookup, so if GetVector throws, propertyNameOut keeps
			// its previous value.
			propertyNameOut.Value = propertyNameIn.Value;
			this.ActivateTrigger();
		}
	}
}

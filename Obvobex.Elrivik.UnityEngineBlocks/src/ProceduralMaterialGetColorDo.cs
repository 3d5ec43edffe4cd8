/*
 * Exposes ProceduralMaterial.GetColor by property name as a visual logic block. In reads the color
 * from the input material into result, echoes the name to propertyNameOut and fires the default
 * trigger; a null or wrong-typed material sets errorMessage and fires Error, leaving result and
 * the name output as they were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetColor", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.GetColor()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Color)\r\n")]
	public class ProceduralMaterialGetColorDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable propertyNameOut;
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
			// The name is cast, not converted, so a non-string value throws InvalidCastException,
			// while a null name passes through the cast.
			result.Value = target.GetColor((String)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			this.ActivateTrigger();
		}
	}
}

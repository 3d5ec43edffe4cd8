/*
 * Exposes ProceduralMaterial.SetColor by property name as a visual logic block. In applies the
 * input color to the named property of the input material, echoes the name and color to their
 * outputs, puts the material in result and fires the default trigger; a null or wrong-typed
 * material sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SetColor", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetColor()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - color (Color)\r\n")]
	public class ProceduralMaterialSetColorDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		[Parameter(VariableType.InputParameter, typeof(Color), Name="color")]
		public Variable colorIn;
		[Parameter(VariableType.OutputParameter, typeof(Color), Name="color")]
		public Variable colorOut;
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
			// Color is a struct, so the cast unboxes and throws if colorIn is null or holds
			// another type; the name cast accepts null.
			target.SetColor((String)propertyNameIn.Value, (Color)colorIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			colorOut.Value = colorIn.Value;
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

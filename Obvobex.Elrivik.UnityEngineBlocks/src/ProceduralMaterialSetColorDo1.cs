/*
 * Exposes the nameID overload of ProceduralMaterial.SetColor as a visual logic block. In sets the
 * input color on the property with the given ID, echoes the ID and color, puts the material in
 * result and fires the default trigger; a null or wrong-typed material sets errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetColor()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - nameID (Int32)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - color (Color)\r\n")]
	[VisualLogicBlockAttribute("SetColor", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetColorDo1 : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable nameIDIn;
		public Variable nameIDOut;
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
			// Both arguments are unboxed, so nameIDIn must hold an Int32 and colorIn a Color; null
			// or any other type throws before any output is written.
			target.SetColor((Int32)nameIDIn.Value, (Color)colorIn.Value);
			nameIDOut.Value = nameIDIn.Value;
			colorOut.Value = colorIn.Value;
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

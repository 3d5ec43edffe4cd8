/*
 * Exposes ProceduralMaterial.SetProceduralTexture as a visual logic block. In passes the input
 * name and Texture2D to the material, echoes both to their outputs, puts the material in result
 * and fires the default trigger; a null or wrong-typed material sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetProceduralTexture()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - inputName (String)\r\n - value (Texture2D)\r\n\r\nOutput parameters:\r\n - inputName (String)\r\n - value (Texture2D)\r\n")]
	[VisualLogicBlockAttribute("SetProceduralTexture", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Do")]
	public class ProceduralMaterialSetProceduralTextureDo : LogicBlock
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
			if (target == null) {
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Texture2D is a reference type, so a null value passes the cast unchanged, while a
			// texture of another class throws InvalidCastException.
			target.SetProceduralTexture((String)inputNameIn.Value, (Texture2D)valueIn.Value);
			inputNameOut.Value = inputNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

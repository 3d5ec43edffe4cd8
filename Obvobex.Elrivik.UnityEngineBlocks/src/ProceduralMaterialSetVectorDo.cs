/*
 * Exposes ProceduralMaterial.SetVector by property name as a visual logic block. In writes the
 * input Vector4 to the named property, echoes the name and vector, puts the material in result and
 * fires the default trigger; a null or wrong-typed material sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetVector()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n - vector (Vector4)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - vector (Vector4)\r\n")]
	[VisualLogicBlockAttribute("SetVector", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetVectorDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable vectorIn;
		public Variable vectorOut;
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
			// The unboxing cast needs a boxed Vector4 exactly, so a Vector3 or Vector2 throws
			// rather than widening, and a null vector throws too.
			target.SetVector((String)propertyNameIn.Value, (Vector4)vectorIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			vectorOut.Value = vectorIn.Value;
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

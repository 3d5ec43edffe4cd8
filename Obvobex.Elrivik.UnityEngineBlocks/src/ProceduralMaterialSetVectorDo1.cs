/*
 * Exposes the nameID overload of ProceduralMaterial.SetVector as a visual logic block. In writes
 * the input Vector4 to the property with the given ID, echoes the ID and vector, puts the material
 * in result and fires the default trigger; a null or wrong-typed material sets errorMessage and
 * fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("ProceduralMaterial.SetVector()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - nameID (Int32)\r\n - vector (Vector4)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - vector (Vector4)\r\n")]
	[VisualLogicBlockAttribute("SetVector", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetVectorDo1 : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		[Parameter(VariableType.OutputParameter, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		public Variable nameIDIn;
		public Variable nameIDOut;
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
			target.SetVector((Int32)nameIDIn.Value, (Vector4)vectorIn.Value);
			nameIDOut.Value = nameIDIn.Value;
			vectorOut.Value = vectorIn.Value;
			// result is set last, after both echoes, and the trigger fires only once every output
			// is in place.
			result.Value = target;
			this.ActivateTrigger();
		}
	}
}

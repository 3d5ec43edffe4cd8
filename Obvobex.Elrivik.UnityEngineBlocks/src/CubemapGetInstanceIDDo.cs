/*
 * Returns the instance ID of a Cubemap from the graph in result. When the input is missing or not
 * a Cubemap, it sets an error message and fires Error. The class is marked Obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Cubemap", ParentName = "[Inherited] Cubemap Do")]
	[VisualLogicBlockDescriptionAttribute(@"Cubemap.GetInstanceID()

Input parameters:
 - Cubemap Instance (Cubemap)

Output parameters:
 - result (Int32)
")]
	public class CubemapGetInstanceIDDo : LogicBlock
	{
		public Variable CubemapIn;
		[ParameterAttribute(VariableType.ReadOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.ReadOnly, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Cubemap is a UnityEngine.Object, whose overloaded == also reports a destroyed object
			// as null, so a destroyed cubemap takes the Error path as well.
			var Cubemap = CubemapIn.Value as Cubemap;
			if (Cubemap == null) {
				errorMessage.Value = "Cubemap Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = Cubemap.GetInstanceID();
			ActivateTrigger();
		}
	}
}

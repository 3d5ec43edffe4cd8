/*
 * Returns the instance ID of the Material in MaterialIn as an Int32 in result, then fires the
 * parameterless trigger; a null, destroyed or non-Material input fires Error with a message
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Material.GetInstanceID()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Material", ParentName = "[Inherited] Material Do")]
	[Obsolete]
	public class MaterialGetInstanceIDDo : LogicBlock
	{
		public Variable MaterialIn;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The Parameter attribute declares result as an Int32 value, matching the int that
		/// GetInstanceID returns.
		/// </summary>
		[Parameter(VariableType.Value, typeof(Int32), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Material material = MaterialIn.Value as UnityEngine.Material;
			if (material == null)
			{
				errorMessage.Value = "Material Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = material.GetInstanceID();
			ActivateTrigger();
		}
	}
}

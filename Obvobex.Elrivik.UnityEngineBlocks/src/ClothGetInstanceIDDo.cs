/*
 * Reads the Unity instance ID of a Cloth into result as an int. A null or destroyed Cloth sets an
 * error text and leaves on Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do")]
	[VisualLogicBlockDescription("Cloth.GetInstanceID()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[Obsolete]
	public class ClothGetInstanceIDDo : LogicBlock
	{
		public Variable ClothIn;

		[Parameter(VariableType.OutputNamedValue, typeof(int), Name = "result")]
		public Variable result;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Cloth cloth = ClothIn.Value as Cloth;
			if (cloth == null)
			{
				errorMessage.Value = "Cloth Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// The ID distinguishes loaded objects within one session but can differ between
				// runs, so it is not suitable for saving.
				result.Value = cloth.GetInstanceID();
				ActivateTrigger();
			}
		}
	}
}

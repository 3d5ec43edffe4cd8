/*
 * Like the parameter variant, but calls the one-argument BroadcastMessage, so receivers get only
 * the method name. A null Cloth leaves on Error with a message. Otherwise the name is echoed to
 * methodNameOut and the cloth to result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do")]
	[VisualLogicBlockDescription("Cloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	public class ClothBroadcastMessageDo2 : LogicBlock
	{
		public Variable ClothIn;

		[Parameter(VariableType.InputNamedValue, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable result;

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
				// The string cast accepts null but throws on a non-string value, before any output
				// is written.
				cloth.BroadcastMessage((string)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				// Holds the Cloth, not a call result, because BroadcastMessage returns nothing.
				result.Value = cloth;
				ActivateTrigger();
			}
		}
	}
}

/*
 * Calls BroadcastMessage with SendMessageOptions, which decide whether a missing receiver is
 * reported (RequireReceiver) or ignored (DontRequireReceiver). A null Cloth leaves on Error with a
 * message. Otherwise the name and options are echoed to their outputs and the cloth is placed in
 * result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do")]
	[VisualLogicBlockDescription("Cloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class ClothBroadcastMessageDo3 : LogicBlock
	{
		public Variable ClothIn;

		[Parameter(VariableType.InputNamedValue, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.InputNamedValue, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.OutputNamedValue, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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
				// The options input must hold a boxed SendMessageOptions; null or any other type
				// throws here, before outputs or triggers.
				cloth.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				// Echoes the options exactly as given, so downstream blocks can reuse them for a
				// follow-up call.
				optionsOut.Value = optionsIn.Value;
				result.Value = cloth;
				ActivateTrigger();
			}
		}
	}
}

/*
 * Calls Unity's BroadcastMessage on a Cloth with a method name and one argument, so the call
 * reaches that method on the Cloth's GameObject and its children. A null or destroyed Cloth sets
 * an error text and leaves on Error. Otherwise the inputs are echoed to the outputs and the cloth
 * is exposed through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do")]
	[VisualLogicBlockDescription("Cloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[Obsolete]
	public class ClothBroadcastMessageDo1 : LogicBlock
	{
		public Variable ClothIn;

		[Parameter(VariableType.InputNamedValue, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.InputNamedValue, typeof(object), Name = "parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.OutputNamedValue, typeof(object), Name = "parameter")]
		public Variable parameterOut;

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
				// The string cast accepts null but throws on a non-string value. parameterIn.Value
				// is passed as object unchanged.
				cloth.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				// Untyped result holding the Cloth itself, since BroadcastMessage returns void.
				result.Value = cloth;
				ActivateTrigger();
			}
		}
	}
}

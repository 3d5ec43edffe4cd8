/*
 * Broadcasts a named method call, with an optional argument, to scripts on the collider's
 * GameObject and each of its ancestors. The method name, argument and SendMessageOptions are
 * echoed to their outputs and the collider itself is passed on through result, so a graph can keep
 * chaining on it. Null or non-Collider input sets errorMessage and fires Error; otherwise the
 * message is sent first and the outputs are written afterwards, before the parameterless trigger
 * fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Collider", ParentName = "[Inherited] Collider Do")]
	[VisualLogicBlockDescription("Collider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Collider Instance (Collider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class ColliderSendMessageUpwardsDo : LogicBlock
	{
		[Parameter(VariableType.InputVariable, typeof(Collider), Name = "Collider Instance")]
		public Variable ColliderIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.InputVariable, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.OutputVariable, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.InputVariable, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.OutputVariable, typeof(object), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.InputVariable, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.OutputVariable, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		[Parameter(VariableType.OutputVariable, typeof(Collider), Name = "Collider")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Collider collider = ColliderIn.Value as Collider;
			if (collider == null)
			{
				errorMessage.Value = ("Collider Instance is NULL");
				ActivateTrigger("Error");
			}
			else
			{
				// optionsIn must hold a boxed SendMessageOptions for the cast to succeed; with
				// RequireReceiver Unity logs an error when no script on the chain defines
				// methodName, while DontRequireReceiver lets that pass silently.
				collider.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = collider;
				ActivateTrigger();
			}
		}
	}
}

/*
 * Calls BroadcastMessage on the MonoBehaviour in MonoBehaviourIn with only a method name, which
 * Unity delivers to matching methods on the game object and all its children. The name is echoed
 * to methodNameOut and the instance to result. A missing instance yields "MonoBehaviour Instance
 * is NULL" and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription("MonoBehaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[System.Obsolete]
	public class MonoBehaviourBroadcastMessageDo2 : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.IN, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			MonoBehaviour MonoBehaviour = MonoBehaviourIn.Value  as MonoBehaviour;
			if (MonoBehaviour == null) {
				errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Outputs are set only after this call returns, so an exception here, such as a
			// non-string methodName failing the cast, leaves them unchanged.
			MonoBehaviour.BroadcastMessage((System.String)methodNameIn.Value);

			methodNameOut.Value = methodNameIn.Value;

			result.Value = MonoBehaviour;

			ActivateTrigger();
		}
	}
}

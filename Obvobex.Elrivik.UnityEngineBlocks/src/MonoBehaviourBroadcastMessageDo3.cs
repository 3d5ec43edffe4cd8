/*
 * Calls BroadcastMessage on the MonoBehaviour in MonoBehaviourIn with a method name and
 * SendMessageOptions but no argument, reaching the named method on the game object and its
 * children. Both inputs are then copied to their outputs and the instance to result. Without an
 * instance, the block writes an error text and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MonoBehaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do")]
	[System.Obsolete]
	public class MonoBehaviourBroadcastMessageDo3 : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.IN, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.IN, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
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
			// The options value is unboxed, so an empty optionsIn throws NullReferenceException.
			// DontRequireReceiver lets the message go unanswered without an error log;
			// RequireReceiver does not.
			MonoBehaviour.BroadcastMessage((System.String)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;

			optionsOut.Value = optionsIn.Value;

			// Here result is untyped and carries the MonoBehaviour itself, not a return value of
			// the call.
			result.Value = MonoBehaviour;

			ActivateTrigger();
		}
	}
}

/*
 * Calls BroadcastMessage on the MonoBehaviour in MonoBehaviourIn with a method name, an argument
 * and SendMessageOptions. In Unity this invokes the named method on every MonoBehaviour of the
 * game object and its children. Afterwards the block copies all three inputs unchanged to their
 * matching outputs and puts the instance in result. When no MonoBehaviour is present, it writes an
 * error text and fires Error before making any call.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("MonoBehaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do")]
	[System.Obsolete]
	public class MonoBehaviourBroadcastMessageDo : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.IN, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.IN, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(object), Name="parameter")]
		public Variable parameterOut;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.IN, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		/// <summary>
		/// This untyped output holds the same MonoBehaviour the message was broadcast from.
		/// </summary>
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
			// optionsIn must hold a boxed SendMessageOptions: unboxing null throws
			// NullReferenceException and another type throws InvalidCastException, and any throw
			// here skips every output below. With RequireReceiver, Unity logs an error when no
			// method receives the message.
			MonoBehaviour.BroadcastMessage((System.String)methodNameIn.Value,parameterIn.Value,(SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;

			parameterOut.Value = parameterIn.Value;

			optionsOut.Value = optionsIn.Value;

			result.Value = MonoBehaviour;

			ActivateTrigger();
		}
	}
}

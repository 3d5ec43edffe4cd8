/*
 * Calls SendMessage on the MonoBehaviour in MonoBehaviourIn with a method name and
 * SendMessageOptions. Unity delivers the message only to MonoBehaviours on that same game object,
 * not to its children. The name and options are then echoed to their outputs and the instance to
 * result. If MonoBehaviourIn holds no MonoBehaviour, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do")]
	[System.Obsolete]
	[VisualLogicBlockDescription("MonoBehaviour.SendMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class MonoBehaviourSendMessageDo3 : LogicBlock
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
		/// <summary>
		/// This untyped output receives the MonoBehaviour the message was sent through.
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
			// Unboxing optionsIn throws NullReferenceException when it is empty, and any exception
			// here stops the block before it writes its outputs or fires its final trigger.
			MonoBehaviour.SendMessage((System.String)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);

			methodNameOut.Value = methodNameIn.Value;

			optionsOut.Value = optionsIn.Value;

			result.Value = MonoBehaviour;

			ActivateTrigger();
		}
	}
}

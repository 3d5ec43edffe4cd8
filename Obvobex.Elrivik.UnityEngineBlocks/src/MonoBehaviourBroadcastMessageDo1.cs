/*
 * Calls BroadcastMessage on the MonoBehaviour in MonoBehaviourIn with a method name and one
 * argument, using Unity's default SendMessageOptions. Unity then calls that method on every
 * MonoBehaviour of the object's game object and its children. The method name and argument are
 * echoed to their outputs and the instance to result. A missing instance sets errorMessage and
 * fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/MonoBehaviour", ParentName="[Inherited] MonoBehaviour Do")]
	[VisualLogicBlockDescription("MonoBehaviour.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MonoBehaviour Instance (MonoBehaviour)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[System.Obsolete]
	public class MonoBehaviourBroadcastMessageDo1 : LogicBlock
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
			// A non-string methodName throws InvalidCastException here, so none of the outputs
			// below are written. The argument is passed through without a cast.
			MonoBehaviour.BroadcastMessage((System.String)methodNameIn.Value,parameterIn.Value);

			methodNameOut.Value = methodNameIn.Value;

			parameterOut.Value = parameterIn.Value;

			result.Value = MonoBehaviour;

			ActivateTrigger();
		}
	}
}

/*
 * Reads StackTrace from a UnityException into stacktraceOut. The switch on the null test routes a
 * missing or wrong-typed input to Error with a message. Otherwise it copies the property and fires
 * the success trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return StackTrace (String) property of UnityException")]
	[VisualLogicBlock(
		"StackTrace",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Get")]
	public class UnityExceptionStackTraceGet : LogicBlock
	{
		public Variable UnityExceptionIn;

		public Variable stacktraceOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			
			UnityException objInst = UnityExceptionIn.Value as UnityException;
			switch (objInst != null)
			{
				case false:
					errorMessage.Value = "UnityException is NULL";
					ActivateTrigger("Error");
					break;
				case true:
					// For an exception that was created but never thrown, such as one from the
					// constructor blocks, StackTrace is null.
					stacktraceOut.Value = objInst.StackTrace;
					ActivateTrigger();
					break;
			}
		}
	}
}

/*
 * Copies the name and targetObject inputs to their matching outputs, then fires the unnamed
 * trigger and the custom triggers, all between StackOff and StackOn.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("BeginSample", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.BeginSample()\r\n\r\nInput parameters:\r\n - name (String)\r\n - targetObject (Object)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - targetObject (UnityEngine.Object)\r\n")]
	public class ProfilerBeginSampleDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(System.String), Name="name")]
		public Variable nameIn;

		[Parameter(VariableType.Out, typeof(System.String), Name="name")]
		public Variable nameOut;

		public Variable targetObjectIn;

		public Variable targetObjectOut;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			StackOff();	
			nameOut.Value = nameIn.Value;
			// targetObject is copied as an untyped value with no cast, so whatever the input holds
			// reaches the output, null included.
			targetObjectOut.Value = targetObjectIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			// StackOn runs only after every trigger activation has returned.
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}

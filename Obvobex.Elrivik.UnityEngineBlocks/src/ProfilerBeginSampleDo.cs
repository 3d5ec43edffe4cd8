/*
 * Copies the name input to the name output, then fires the unnamed trigger followed by the custom
 * triggers.
 */
using UnityEngine;

using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("BeginSample", "UnityEngine/Profiler", ParentName="Profiler Do"), VisualLogicBlockDescription("Profiler.BeginSample()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
	public class ProfilerBeginSampleDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(System.String), Name="name")]
		public Variable nameIn;

		[Parameter(VariableType.Out, typeof(System.String), Name="name")]
		public Variable nameOut;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}
	
		[EntryTrigger]
		public void In()
		{
			// The copy and both trigger activations run after StackOff and before StackOn, so
			// blocks reached through those triggers also run inside that bracket.
			StackOff();	
			nameOut.Value = nameIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			StackOn();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}
}

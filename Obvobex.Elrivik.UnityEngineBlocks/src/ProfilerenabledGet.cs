/*
 * Provides Profiler.enabled as an output variable with no entry trigger; the value is read from
 * the Profiler each time the handler runs.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/Profiler", ParentName="Profiler Get"), VisualLogicBlockDescription("Return enabled (Boolean) property of Profiler")]
	public class ProfilerenabledGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(System.Boolean), Name = "enabled")]
		[ParameterEvents(OnGetValueDelegate = "enabledOut_onGetValue")]
		public Variable enabled;
		
		/// <summary>
		/// Reads the live value on every call; nothing is cached.
		/// </summary>
		public void enabledOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Profiler.enabled;
		}
	}
}

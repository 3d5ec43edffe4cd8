/*
 * Provides Profiler.logFile as a variable whose value a delegate supplies each time it is read;
 * the block has no entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("logFile", "UnityEngine/Profiler", ParentName="Profiler Get"), VisualLogicBlockDescription("Return logFile (String) property of Profiler")]
	public class ProfilerlogFileGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "logFileOut_onGetValue")]
		public Variable logFile;
		
		public void logFileOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Profiler.logFile;
		}
	}
}

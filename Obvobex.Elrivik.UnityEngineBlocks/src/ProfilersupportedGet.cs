/*
 * Provides Profiler.supported through a variable whose value the named delegate fetches on every
 * read; the block has no entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("supported", "UnityEngine/Profiler", ParentName="Profiler Get"), VisualLogicBlockDescription("Return supported (Boolean) property of Profiler")]
	public class ProfilersupportedGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "supportedOut_onGetValue")]
		public Variable supported;
		
		public void supportedOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Profiler.supported;
		}
	}
}

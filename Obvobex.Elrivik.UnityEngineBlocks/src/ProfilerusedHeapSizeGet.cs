/*
 * Provides Profiler.usedHeapSize through a variable filled on demand by the delegate named in its
 * attribute, so each read gets the current value; there is no entry trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("usedHeapSize", "UnityEngine/Profiler", ParentName="Profiler Get"), VisualLogicBlockDescription("Return usedHeapSize (UInt32) property of Profiler")]
	public class ProfilerusedHeapSizeGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "usedHeapSizeOut_onGetValue")]
		public Variable usedHeapSize;
		
		public void usedHeapSizeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Profiler.usedHeapSize;
		}
	}
}

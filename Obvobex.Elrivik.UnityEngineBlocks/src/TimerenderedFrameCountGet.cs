/*
 * Exposes the static Time.renderedFrameCount as an integer output that has no entry trigger, input
 * or error path.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderedFrameCount", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return renderedFrameCount (Int32) property of Time")]
	public class TimerenderedFrameCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "renderedFrameCountOut_onGetValue")]
		public Variable renderedFrameCount;

		/// <summary>
		/// This method is hooked up by the string in ParameterEvents, so a rename needs both edits.
		/// </summary>
		public void renderedFrameCountOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Time.renderedFrameCount  ;
		}
	}
}

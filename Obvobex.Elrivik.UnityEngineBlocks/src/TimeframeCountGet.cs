/*
 * Exposes the static Time.frameCount as a readable integer output, read fresh each time the value
 * delegate runs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("frameCount", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return frameCount (Int32) property of Time")]
	public class TimeframeCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "frameCountOut_onGetValue")]
		public Variable frameCount;

		/// <summary>
		/// This method is linked through the string in ParameterEvents.
		/// </summary>
		public void frameCountOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Time.frameCount  ;
		}
	}
}

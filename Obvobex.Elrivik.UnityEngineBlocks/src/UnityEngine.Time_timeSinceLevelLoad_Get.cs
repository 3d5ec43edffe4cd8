/*
 * Fills the output on every read with Unity's timeSinceLevelLoad, through the handler the
 * attribute names; the block has no triggers and is never entered.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("timeSinceLevelLoad", "UnityEngine/Time", ParentName = "Time Get")]
	[VisualLogicBlockDescription("Return timeSinceLevelLoad (Single) property of Time")]
	public class TimetimeSinceLevelLoadGet : LogicBlock
	{
		/// <summary>
		/// String-bound delegate: it must match the handler's method name exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "timeSinceLevelLoadOut_onGetValue")]
		public Variable timeSinceLevelLoad;
		public void timeSinceLevelLoadOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Time.timeSinceLevelLoad;
		}
	}
}

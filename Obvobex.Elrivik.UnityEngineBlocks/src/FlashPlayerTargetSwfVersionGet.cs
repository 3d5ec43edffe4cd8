/*
 * Publishes the static FlashPlayer.TargetSwfVersion as a value with no triggers. Each read of
 * TargetSwfVersion calls TargetSwfVersionOut_onGetValue, which fetches the property afresh.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.Flash;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	
	/// <summary>
	/// Return TargetSwfVersion (String) property of FlashPlayer
	/// </summary>
	[VisualLogicBlockDescription("Return TargetSwfVersion (String) property of FlashPlayer")]
	[VisualLogicBlock("TargetSwfVersion", "UnityEngine/FlashPlayer", ParentName="FlashPlayer Get")]
	public class FlashPlayerTargetSwfVersionGet : LogicBlock
	{
		/// <summary>
		/// This string binds the handler and must match its method name exactly.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "TargetSwfVersionOut_onGetValue")]
		public Variable TargetSwfVersion; 
		
		public void TargetSwfVersionOut_onGetValue(VariableEventArgs args)
		{
				args.variableValue = FlashPlayer.TargetSwfVersion;
		}
	}
}

/*
 * Publishes the static FlashPlayer.TargetVersion as a value with no triggers. Each read of
 * TargetVersion calls TargetVersionOut_onGetValue, which reads the property again.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.Flash;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	
	/// <summary>
	/// Return TargetVersion (String) property of FlashPlayer
	/// </summary>
	[VisualLogicBlockDescription("Return TargetVersion (String) property of FlashPlayer")]
	[VisualLogicBlock("TargetVersion", "UnityEngine/FlashPlayer", ParentName="FlashPlayer Get")]
	public class FlashPlayerTargetVersionGet : LogicBlock
	{
		/// <summary>
		/// The handler is found through this string, so renaming the method means updating it too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "TargetVersionOut_onGetValue")]
		public Variable TargetVersion; 
		
		public void TargetVersionOut_onGetValue(VariableEventArgs args)
		{
				args.variableValue = FlashPlayer.TargetVersion;
		}
	}
}

/*
 * Exposes this frame's scroll movement from Input.mouseScrollDelta as an output, read fresh on
 * every request rather than cached.
 */
#pragma warning disable 109

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return mouseScrollDelta (Vector3) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("mouseScrollDelta", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescriptionAttribute("Return mouseScrollDelta (Vector3) property of Input")]
	public class InputmouseScrollDeltaGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "mouseScrollDeltaOut_onGetValue")]
		public Variable mouseScrollDelta;
		
		public void mouseScrollDeltaOut_onGetValue(VariableEventArgs args)
		{
			// The struct value is boxed here, so a stored copy does not change as scrolling
			// continues.
			args.variableValue = Input.mouseScrollDelta;
		}
		
		
	}
	
}

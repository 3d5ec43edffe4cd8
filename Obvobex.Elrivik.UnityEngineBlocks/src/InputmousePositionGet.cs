/*
 * Exposes the current pointer position from Input.mousePosition as an output, read fresh whenever
 * another block asks for it.
 */
#pragma warning disable 109

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return mousePosition (Vector3) property of Input
	/// </summary>
	[VisualLogicBlockAttribute("mousePosition", "UnityEngine/Input", ParentName = "Input Get")]
	[VisualLogicBlockDescriptionAttribute("Return mousePosition (Vector3) property of Input")]
	public class InputmousePositionGet : LogicBlock
	{
		
		[ParameterEvents(OnGetValueDelegate = "mousePositionOut_onGetValue")]
		public Variable mousePosition;
		
		public void mousePositionOut_onGetValue(VariableEventArgs args)
		{
			// The struct is boxed into the event value, so holders get a snapshot rather than a
			// live position.
			args.variableValue = Input.mousePosition;
		}
		
		
	}
	
}

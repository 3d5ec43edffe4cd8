/*
 * Exposes the static TouchScreenKeyboard.autorotateToLandscapeRight flag as a Boolean output. The
 * callback reads the current value whenever the variable is queried, so no entry trigger is
 * needed.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autorotateToLandscapeRight", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return autorotateToLandscapeRight (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToLandscapeRightGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(bool), Name = "autorotateToLandscapeRight")]
		[ParameterEvents(OnGetValueDelegate = "autorotateToLandscapeRightOut_onGetValue")]
		public Variable autorotateToLandscapeRight;
		
		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// link.
		/// </summary>
		public void autorotateToLandscapeRightOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.TouchScreenKeyboard.autorotateToLandscapeRight;
		}
	}
	
}

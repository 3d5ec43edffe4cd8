/*
 * Exposes the static TouchScreenKeyboard.autorotateToPortrait flag as a Boolean output. The
 * callback reads the current value whenever the variable is queried, so no entry trigger is
 * needed.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autorotateToPortrait", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return autorotateToPortrait (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToPortraitGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(bool), Name = "autorotateToPortrait")]
		[ParameterEvents(OnGetValueDelegate = "autorotateToPortraitOut_onGetValue")]
		public Variable autorotateToPortrait;
		
		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// link.
		/// </summary>
		public void autorotateToPortraitOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.TouchScreenKeyboard.autorotateToPortrait;
		}
	}
	
}

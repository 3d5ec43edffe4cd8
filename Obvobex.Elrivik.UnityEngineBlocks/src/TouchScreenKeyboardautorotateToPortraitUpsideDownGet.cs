/*
 * Exposes the static TouchScreenKeyboard.autorotateToPortraitUpsideDown flag as a Boolean output.
 * The callback reads the current value whenever the variable is queried, so the block needs no
 * entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autorotateToPortraitUpsideDown", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return autorotateToPortraitUpsideDown (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToPortraitUpsideDownGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(bool), Name = "autorotateToPortraitUpsideDown")]
		[ParameterEvents(OnGetValueDelegate = "autorotateToPortraitUpsideDownOut_onGetValue")]
		public Variable autorotateToPortraitUpsideDown;
		
		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// link.
		/// </summary>
		public void autorotateToPortraitUpsideDownOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.TouchScreenKeyboard.autorotateToPortraitUpsideDown;
		}
	}
	
}

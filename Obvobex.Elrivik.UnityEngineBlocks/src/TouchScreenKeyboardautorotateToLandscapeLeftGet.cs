/*
 * Exposes the static TouchScreenKeyboard.autorotateToLandscapeLeft flag as a Boolean output. The
 * callback reads the current value whenever the variable is queried, so the block needs no entry
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autorotateToLandscapeLeft", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Get")]
	[VisualLogicBlockDescription("Return autorotateToLandscapeLeft (Boolean) property of TouchScreenKeyboard")]
	public class TouchScreenKeyboardautorotateToLandscapeLeftGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(bool), Name = "autorotateToLandscapeLeft")]
		[ParameterEvents(OnGetValueDelegate = "autorotateToLandscapeLeftOut_onGetValue")]
		public Variable autorotateToLandscapeLeft;
		
		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming it breaks the
		/// link.
		/// </summary>
		public void autorotateToLandscapeLeftOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.TouchScreenKeyboard.autorotateToLandscapeLeft;
		}
	}
	
}

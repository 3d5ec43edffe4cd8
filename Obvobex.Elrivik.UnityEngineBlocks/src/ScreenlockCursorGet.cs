/*
 * Reports Screen.lockCursor as a boolean output. It is read on demand through the delegate named
 * in the attribute, so there is no entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return lockCursor (Boolean) property of Screen")]
	[VisualLogicBlock("lockCursor", "UnityEngine/Screen", ParentName = "Screen Get")]
	public class ScreenlockCursorGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "lockCursorOut_onGetValue")]
		public Variable lockCursor;
		public void lockCursorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Screen.lockCursor;
		}
	}
}

/*
 * Opens the on-screen keyboard from text alone through the one-argument TouchScreenKeyboard.Open,
 * so every other setting uses that overload's defaults. The keyboard goes to result, text is
 * echoed, and the default trigger then the custom triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Open", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Do")]
    [VisualLogicBlockDescription(@"TouchScreenKeyboard.Open()

Input parameters:
 - text (String)

Output parameters:
 - text (String)
 - result (TouchScreenKeyboard)
")]
    public class TouchScreenKeyboardOpenDo5 : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(string), Name="text")]public Variable textIn;
		[Parameter(VariableType.Output, typeof(string), Name="text")]public Variable textOut;
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
			// A non-string input throws at the cast; an empty one reaches Open as null.
			result.Value = TouchScreenKeyboard.Open((string)textIn.Value);
			textOut.Value = textIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            // Always true, so the custom triggers fired in In are in use.
            return true;
        }
    }
}

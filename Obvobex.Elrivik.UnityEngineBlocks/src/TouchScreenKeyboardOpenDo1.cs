/*
 * Opens the on-screen keyboard with the five-argument TouchScreenKeyboard.Open, so alert and the
 * later parameters take that overload's defaults. The returned keyboard goes to result, and each
 * input is mirrored to its output. The default trigger fires, then the custom triggers. Nothing
 * catches errors, so a bad input throws out of In and no trigger fires.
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
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - result (TouchScreenKeyboard)
")]
    public class TouchScreenKeyboardOpenDo1 : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(string), Name="text")]public Variable textIn;
		[Parameter(VariableType.Output, typeof(string), Name="text")]public Variable textOut;
		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;
		public Variable autocorrectionIn;
		public Variable autocorrectionOut;
		public Variable multilineIn;
		public Variable multilineOut;
		public Variable secureIn;
		public Variable secureOut;
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
			// keyboardType and the three flags are unboxed and must not be empty. An empty text
			// input is passed as null.
			result.Value = TouchScreenKeyboard.Open((string)textIn.Value, (TouchScreenKeyboardType)keyboardTypeIn.Value, (bool)autocorrectionIn.Value, (bool)multilineIn.Value, (bool)secureIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			autocorrectionOut.Value = autocorrectionIn.Value;
			multilineOut.Value = multilineIn.Value;
			secureOut.Value = secureIn.Value;
            ActivateTrigger();
            // Fired last, after the outputs and the default trigger.
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            // Always returns true, matching the ActivateCustomTriggers call in In.
            return true;
        }
    }
}

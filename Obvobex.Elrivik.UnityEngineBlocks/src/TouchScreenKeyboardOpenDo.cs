/*
 * Opens the on-screen keyboard through the six-argument TouchScreenKeyboard.Open, stores the
 * returned keyboard in result and copies each input to its matching output. It then fires the
 * default trigger and afterwards the custom triggers. No error path exists: a failing cast or call
 * throws out of In before any trigger fires.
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
 - alert (Boolean)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - alert (Boolean)
 - result (TouchScreenKeyboard)
")]
    public class TouchScreenKeyboardOpenDo : LogicBlock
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
		public Variable alertIn;
		public Variable alertOut;
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
			// The enum and the four bool inputs are unboxed, so they must hold values of those
			// types. text is a reference cast, so an empty input is passed as null.
			result.Value = TouchScreenKeyboard.Open((string)textIn.Value, (TouchScreenKeyboardType)keyboardTypeIn.Value, (bool)autocorrectionIn.Value, (bool)multilineIn.Value, (bool)secureIn.Value, (bool)alertIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			autocorrectionOut.Value = autocorrectionIn.Value;
			multilineOut.Value = multilineIn.Value;
			secureOut.Value = secureIn.Value;
			alertOut.Value = alertIn.Value;
            ActivateTrigger();
            // Custom triggers fire after the default one, once all outputs have been written.
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            // Always returns true. In calls ActivateCustomTriggers on every run.
            return true;
        }
    }
}

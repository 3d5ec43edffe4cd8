/*
 * Opens the on-screen keyboard through the seven-argument TouchScreenKeyboard.Open, the only
 * variant here that also passes textPlaceholder. The returned keyboard goes to result and every
 * input, the placeholder included, is copied to its matching output. The default trigger fires
 * first, then the custom triggers. There is no Error trigger: a failing cast or call throws out of
 * In before anything fires.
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
 - textPlaceholder (String)

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - multiline (Boolean)
 - secure (Boolean)
 - alert (Boolean)
 - textPlaceholder (String)
 - result (TouchScreenKeyboard)
")]
    public class TouchScreenKeyboardOpenDo6 : LogicBlock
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
		public Variable textPlaceholderIn;
		public Variable textPlaceholderOut;
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
			// The enum and the four bool inputs are unboxed and must hold values of those types.
			// text and textPlaceholder are reference casts, so empty inputs are passed as null.
			result.Value = TouchScreenKeyboard.Open((string)textIn.Value, (TouchScreenKeyboardType)keyboardTypeIn.Value, (bool)autocorrectionIn.Value, (bool)multilineIn.Value, (bool)secureIn.Value, (bool)alertIn.Value, (string)textPlaceholderIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			autocorrectionOut.Value = autocorrectionIn.Value;
			multilineOut.Value = multilineIn.Value;
			secureOut.Value = secureIn.Value;
			alertOut.Value = alertIn.Value;
			// Copied last, so every output is set before either trigger call below.
			textPlaceholderOut.Value = textPlaceholderIn.Value;
            ActivateTrigger();
            // Fires after the default trigger on every successful run.
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            // Always returns true.
            return true;
        }
    }
}

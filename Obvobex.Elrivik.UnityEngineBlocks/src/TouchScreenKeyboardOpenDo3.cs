/*
 * Opens the on-screen keyboard with the three-argument TouchScreenKeyboard.Open, so multiline and
 * the later parameters use that overload's defaults. The keyboard is stored in result and the
 * three inputs are echoed to their outputs. The default trigger then fires, followed by the custom
 * triggers. Exceptions are not caught.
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

Output parameters:
 - text (String)
 - keyboardType (TouchScreenKeyboardType)
 - autocorrection (Boolean)
 - result (TouchScreenKeyboard)
")]
    public class TouchScreenKeyboardOpenDo3 : LogicBlock
    {
		[Parameter(VariableType.Input, typeof(string), Name="text")]public Variable textIn;
		[Parameter(VariableType.Output, typeof(string), Name="text")]public Variable textOut;
		public Variable keyboardTypeIn;
		public Variable keyboardTypeOut;
		public Variable autocorrectionIn;
		public Variable autocorrectionOut;
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        [EntryTrigger]
        public void In()
        {
			// keyboardType and autocorrection are unboxed, so an empty or wrong-typed value throws
			// before result is set.
			result.Value = TouchScreenKeyboard.Open((string)textIn.Value, (TouchScreenKeyboardType)keyboardTypeIn.Value, (bool)autocorrectionIn.Value);
			textOut.Value = textIn.Value;
			keyboardTypeOut.Value = keyboardTypeIn.Value;
			autocorrectionOut.Value = autocorrectionIn.Value;
            ActivateTrigger();
            // Follows the default trigger.
            ActivateCustomTriggers();
        }
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

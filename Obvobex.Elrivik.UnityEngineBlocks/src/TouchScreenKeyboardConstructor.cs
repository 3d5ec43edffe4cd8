/*
 * Builds a TouchScreenKeyboard with its seven-argument constructor from the input variables,
 * stores it in result and copies each input to its matching output. Success continues through the
 * default trigger. Any exception in the casts, the constructor or the rest of the try block sends
 * a fixed error text through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "UnityEngine/TouchScreenKeyboard", ParentName = "TouchScreenKeyboard Create")]
    [VisualLogicBlockDescription(@"TouchScreenKeyboard Constructor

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
 - result (Instance of TouchScreenKeyboard)
 - errorMessage (String)
")]
    public class TouchScreenKeyboardConstructor : LogicBlock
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
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]public Variable errorMessage;
		
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            try
            {
                // All seven inputs are cast before the constructor runs. An empty bool or enum
                // input, or a value of the wrong type, throws into the catch, and result keeps its
                // old value.
                result.Value = new TouchScreenKeyboard((string)textIn.Value, (TouchScreenKeyboardType)keyboardTypeIn.Value, (bool)autocorrectionIn.Value, (bool)multilineIn.Value, (bool)secureIn.Value, (bool)alertIn.Value, (string)textPlaceholderIn.Value);
				// Outputs are copied only after construction has succeeded, so on the Error path
				// they keep whatever they held before.
				textOut.Value = textIn.Value;
				keyboardTypeOut.Value = keyboardTypeIn.Value;
				autocorrectionOut.Value = autocorrectionIn.Value;
				multilineOut.Value = multilineIn.Value;
				secureOut.Value = secureIn.Value;
				alertOut.Value = alertIn.Value;
				textPlaceholderOut.Value = textPlaceholderIn.Value;
                ActivateTrigger();
            }
            catch
            {
                // Because ActivateTrigger sits inside the try, an exception escaping from it also
                // lands here and fires Error after Exit was already started.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}

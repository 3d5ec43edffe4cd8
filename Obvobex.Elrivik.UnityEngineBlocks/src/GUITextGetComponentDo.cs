/*
 * Wraps GUIText.GetComponent(Type) as a visual logic block. When the In entry trigger fires, it
 * takes the GUIText and the Type from its input variables, writes the found component to result,
 * echoes the type to typeOut and fires a trigger. If the GUIText input is missing or of the wrong
 * type, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription("GUIText.GetComponent()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class GUITextGetComponentDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the Exit and Error output triggers; the Error name must match the string that
        /// In passes to ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an empty input and for a value of another type, so
            // both cases reach the Error branch.
            var guiTextIn = GUITextIn.Value as GUIText;
            if (guiTextIn == null)
            {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // A non-Type value in typeIn makes this cast throw InvalidCastException.
            result.Value = guiTextIn.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}

/*
 * Wraps the string overload of GUIText.GetComponent as a visual logic block, which finds the
 * component by its type name. In reads the GUIText and the name from its inputs, writes the match
 * to result, echoes the name to typeOut and fires a trigger. Without a usable GUIText it sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [Obsolete]
    [VisualLogicBlockDescription("GUIText.GetComponent()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class GUITextGetComponentDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(String), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(String), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Null here, from an empty or wrong-typed input, sends control to the Error branch
            // before GetComponent runs.
            var guiTextIn = GUITextIn.Value as GUIText;
            if (guiTextIn == null)
            {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The name is a type name such as "AudioSource"; a non-string value in typeIn makes
            // the cast throw InvalidCastException.
            result.Value = guiTextIn.GetComponent((String)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
}

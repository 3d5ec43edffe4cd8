/*
 * Wraps GUIText.GetComponentInChildren(Type) as a visual logic block. In reads the GUIText and the
 * Type t, and writes to result the first matching component found on the GUIText's GameObject or
 * its children. It then echoes t to tOut and fires a trigger. With no usable GUIText it sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription("GUIText.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
    public class GUITextGetComponentInChildrenDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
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
            var guiTextIn = GUITextIn.Value as GUIText;
            if (guiTextIn == null)
            {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // A non-Type value in tIn makes this cast throw InvalidCastException.
            result.Value = guiTextIn.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}

/*
 * Wraps the parameterless GUIText.GetScreenRect as a visual logic block. In reads the GUIText,
 * writes the returned screen-space Rect to result and fires a trigger. If the input is empty or
 * not a GUIText, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetScreenRect", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription("GUIText.GetScreenRect()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n\r\nOutput parameters:\r\n - result (Rect)\r\n")]
    public class GUITextGetScreenRectDo1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(Rect), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns both an empty input and a value of another type into null, which
            // takes the Error path.
            var guiTextIn = GUITextIn.Value as GUIText;
            if (guiTextIn == null)
            {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            result.Value = guiTextIn.GetScreenRect();
            ActivateTrigger();
        }
    }
}

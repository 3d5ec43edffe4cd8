/*
 * Sets the hideFlags property of a GUIText as a visual logic block. In casts the input, assigns
 * the HideFlags from hideFlagsIn, passes the same GUIText on through GUITextOut for chaining and
 * fires a trigger. An empty or wrong-typed GUIText sets errorMessage and fires Error without
 * changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GUIText")]
    [Obsolete]
    [VisualLogicBlock("hideFlags", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
    public class GUITexthideFlagsSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;

        [Parameter(VariableType.Output, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var guiTextIn = GUITextIn.Value as UnityEngine.GUIText;
			var isValid = (guiTextIn != null);

            if (!isValid)
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (isValid)
            {
                // Unboxing to the HideFlags enum fails if hideFlagsIn holds null or a value of
                // another type, and GUITextOut is then left unset.
                guiTextIn.hideFlags = (HideFlags)hideFlagsIn.Value;
                GUITextOut.Value = guiTextIn;
                ActivateTrigger();
            }
        }
    }
}

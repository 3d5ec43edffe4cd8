/*
 * Sets the tag property of a GUIText as a visual logic block. In casts the input, assigns the
 * string from tagIn, passes the same GUIText on through GUITextOut and fires a trigger. An empty
 * or wrong-typed GUIText sets errorMessage and fires Error with nothing changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets tag (String) property of GUIText")]
    [VisualLogicBlock("tag", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
    [Obsolete]
    public class GUITexttagSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Input, typeof(String), Name = "tag")]
        public Variable tagIn;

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
                // The tag is applied to the GUIText's GameObject. Unity throws if the string is
                // not a tag defined in the project, and GUITextOut is then not written.
                guiTextIn.tag = (String)tagIn.Value;
                GUITextOut.Value = guiTextIn;
                ActivateTrigger();
            }
        }
    }
}

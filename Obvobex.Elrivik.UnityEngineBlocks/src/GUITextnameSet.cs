/*
 * Sets the name property of a GUIText as a visual logic block. In casts the input, assigns the
 * string from nameIn, passes the same GUIText on through GUITextOut and fires a trigger. An empty
 * or wrong-typed GUIText sets errorMessage and fires Error with nothing changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets name (String) property of GUIText")]
    [VisualLogicBlock("name", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Set")]
    [Obsolete]
    public class GUITextnameSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;

        [Parameter(VariableType.Input, typeof(String), Name = "name")]
        public Variable nameIn;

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
                // Setting a component's name renames its GameObject, so the change shows on every
                // component of that object; a non-string value in nameIn makes the cast throw.
                guiTextIn.name = (String)nameIn.Value;
                GUITextOut.Value = guiTextIn;
                ActivateTrigger();
            }
        }
    }
}

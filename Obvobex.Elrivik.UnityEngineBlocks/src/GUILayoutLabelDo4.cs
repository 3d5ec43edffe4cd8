/*
 * Draws a label from the GUILayout.Label overload taking a string, a GUIStyle and layout options.
 * Each call of In draws one label from the current input values. It then mirrors text, style and
 * options to their outputs and fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    [VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutLabelDo4 : LogicBlock
    {
        /// <summary>
        /// Only the text pair carries Parameter attributes declaring it a String named text; style
        /// and options are plain Variable fields.
        /// </summary>
        [Parameter(VariableType.In, typeof(String), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Out, typeof(String), Name = "text")]
        public Variable textOut;
        public Variable styleIn;
        public Variable styleOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            GUILayout.Label((String)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
            // The three copies run after drawing and before any trigger, so blocks reached through
            // Exit read the values used for this label.
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
           return true;
        }
    }
}

/*
 * Draws a label from the string overload of GUILayout.Label. When In fires, text and options are
 * cast from their variables and the label is drawn. Both values are then mirrored to the outputs,
 * and Exit fires before the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
")]
    [VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutLabelDo1 : LogicBlock
    {
        /// <summary>
        /// Only the text pair carries Parameter attributes declaring it a String named text; the
        /// options pair is declared as plain Variable fields.
        /// </summary>
        [Parameter(VariableType.In, typeof(String), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Out, typeof(String), Name = "text")]
        public Variable textOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // The String cast throws InvalidCastException if the variable holds any other type,
            // which ends In before outputs or triggers.
            GUILayout.Label((String)textIn.Value, (GUILayoutOption[])optionsIn.Value );
            textOut.Value = textIn.Value;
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

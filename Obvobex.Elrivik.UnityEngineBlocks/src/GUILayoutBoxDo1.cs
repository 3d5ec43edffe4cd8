/*
 * Draws a box from the string overload of GUILayout.Box. In casts the text and options inputs and
 * draws the box. It then mirrors both inputs to their outputs and fires Exit, then the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Box()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
")]
    [VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutBoxDo1 : LogicBlock
    {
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
            // A null text or options value casts to null without error, since both are reference
            // types. A value of another type throws InvalidCastException before anything is
            // copied.
            GUILayout.Box((String)textIn.Value, (GUILayoutOption[])optionsIn.Value );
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

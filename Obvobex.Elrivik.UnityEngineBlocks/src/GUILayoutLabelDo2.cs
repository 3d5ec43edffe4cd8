/*
 * Draws a label from the GUIContent overload of GUILayout.Label. In casts content and options and
 * draws the label. It then copies both inputs to their outputs and fires Exit and the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])
")]
    [VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutLabelDo2 : LogicBlock
    {
        public Variable contentIn;
        public Variable contentOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // The cast picks this overload at compile time, so the content variable must hold a
            // GUIContent or null; a plain string stored there throws InvalidCastException.
            GUILayout.Label((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value );
            contentOut.Value = contentIn.Value;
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

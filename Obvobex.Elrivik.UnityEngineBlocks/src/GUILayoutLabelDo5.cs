/*
 * Draws a label from the GUILayout.Label overload taking GUIContent, a GUIStyle and layout
 * options. In casts the three inputs and draws the label. It then passes each input through to its
 * output and fires Exit and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    [VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutLabelDo5 : LogicBlock
    {
        public Variable contentIn;
        public Variable contentOut;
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
            // Null content, style or options pass the casts as null, since all three are reference
            // types. Any other non-matching type throws InvalidCastException before the outputs
            // are written.
            GUILayout.Label((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
            contentOut.Value = contentIn.Value;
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

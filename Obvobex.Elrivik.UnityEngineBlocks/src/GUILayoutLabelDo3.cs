/*
 * Draws a label from the GUILayout.Label overload that takes a Texture, a GUIStyle and layout
 * options. In casts all three inputs and draws the label. It then copies each input to its output
 * and fires Exit followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    [VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutLabelDo3 : LogicBlock
    {
        public Variable imageIn;
        public Variable imageOut;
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
            // All three casts are evaluated before Unity is called, so a mistyped image, style or
            // options value throws here and leaves every output unchanged.
            GUILayout.Label((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
            imageOut.Value = imageIn.Value;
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

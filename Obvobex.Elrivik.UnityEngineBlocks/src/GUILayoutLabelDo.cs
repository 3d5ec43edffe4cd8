/*
 * Draws a label from the Texture overload of GUILayout.Label. In draws the image with the given
 * layout options and passes both inputs through to the outputs. It then fires Exit, then the
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
")]
    [VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutLabelDo : LogicBlock
    {
        public Variable imageIn;
        public Variable imageOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit" );
        }

        [EntryTrigger]
        public void In()
        {
            // The outputs are set only after this call returns, so downstream blocks see the
            // pass-through values only when the label was drawn without an exception.
            GUILayout.Label((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value );
            imageOut.Value = imageIn.Value;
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

/*
 * Draws a box from the Texture overload of GUILayout.Box. When In fires, the image and options
 * inputs are cast and passed to Unity. Both inputs are then copied unchanged to their matching
 * outputs, and Exit and the custom triggers fire in that order.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUILayout.Box()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
")]
    [VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    public class GUILayoutBoxDo : LogicBlock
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
            // This call runs before any copy, so if a cast or the draw throws, no output is
            // written and no trigger fires.
            GUILayout.Box((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value );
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

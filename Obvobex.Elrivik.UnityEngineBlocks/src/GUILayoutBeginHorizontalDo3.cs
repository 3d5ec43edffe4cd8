/*
 * Opens a Unity GUILayout horizontal group from a texture, a GUIStyle and layout options, copies
 * those inputs to outputs, runs the triggers while the group is open, and closes it. If a block
 * reached from the triggers draws two layout buttons before returning, they sit next to each other
 * in this group.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginHorizontal", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginHorizontal()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    public class GUILayoutBeginHorizontalDo3 : LogicBlock
    {
        // Inputs
        public Variable imageIn;
        public Variable imageOut;

        public Variable styleIn;
        public Variable styleOut;

        public Variable optionsIn;
        public Variable optionsOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // <Do.Start>
            
            StackOff();
            
            // Do Code
            UnityEngine.GUILayout.BeginHorizontal((UnityEngine.Texture) imageIn.Value, (UnityEngine.GUIStyle) styleIn.Value, (UnityEngine.GUILayoutOption[]) optionsIn.Value);

            
            imageOut.Value = imageIn.Value;
                    
            styleOut.Value = styleIn.Value;
                    
            optionsOut.Value = optionsIn.Value;
            
            // Both trigger calls sit between BeginHorizontal and EndHorizontal, which is what
            // nests their layout inside the group.
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // This is skipped if anything earlier throws, because In has no catch.
            UnityEngine.GUILayout.EndHorizontal();
            StackOn();
            
            // <Do.End>
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

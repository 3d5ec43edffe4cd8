/*
 * Opens a Unity GUILayout vertical group with the given layout options, passes the options to its
 * output, activates the triggers while the group is open, and closes it with EndVertical. Layout
 * controls drawn inside are stacked from top to bottom.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginVertical", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginVertical()

Input parameters:
 - options (GUILayoutOption[])

Output parameters:
 - options (GUILayoutOption[])
")]
    public class GUILayoutBeginVerticalDo : LogicBlock
    {
        // Inputs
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
            UnityEngine.GUILayout.BeginVertical((UnityEngine.GUILayoutOption[]) optionsIn.Value);

                    
            optionsOut.Value = optionsIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // Pairs with BeginVertical in the same call and is reached only if nothing earlier
            // throws.
            UnityEngine.GUILayout.EndVertical();
            StackOn();
            
            // <Do.End>
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

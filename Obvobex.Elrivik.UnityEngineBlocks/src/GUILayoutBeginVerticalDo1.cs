/*
 * Opens a Unity GUILayout vertical group from a GUIStyle and layout options, copies both inputs to
 * outputs, fires the triggers inside the group, and closes it. Each value is cast directly from
 * its variable, so styleIn must hold a GUIStyle or null and optionsIn a GUILayoutOption[] or null.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginVertical", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginVertical()

Input parameters:
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    public class GUILayoutBeginVerticalDo1 : LogicBlock
    {
        // Inputs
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
            UnityEngine.GUILayout.BeginVertical((UnityEngine.GUIStyle) styleIn.Value, (UnityEngine.GUILayoutOption[]) optionsIn.Value);

            
            styleOut.Value = styleIn.Value;
                    
            // Outputs are set before the triggers, so blocks reached from them read this call's
            // values.
            optionsOut.Value = optionsIn.Value;
            
            // The plain trigger fires first, then the custom triggers.
            ActivateTrigger();
            ActivateCustomTriggers();
            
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

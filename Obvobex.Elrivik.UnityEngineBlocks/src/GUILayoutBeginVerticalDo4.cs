/*
 * Opens a Unity GUILayout vertical group from a GUIContent, a GUIStyle and layout options, copies
 * those inputs to outputs, activates the triggers inside the group, and then closes it. Because
 * the outputs are written first and EndVertical comes last, blocks reached from the triggers see
 * this call's values and lay out inside the group.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginVertical", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginVertical()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    public class GUILayoutBeginVerticalDo4 : LogicBlock
    {
        // Inputs
        public Variable contentIn;
        public Variable contentOut;

        /// <summary>
        /// In casts this to GUIStyle, so only a GUIStyle or null avoids an InvalidCastException.
        /// </summary>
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
            UnityEngine.GUILayout.BeginVertical((UnityEngine.GUIContent) contentIn.Value, (UnityEngine.GUIStyle) styleIn.Value, (UnityEngine.GUILayoutOption[]) optionsIn.Value);

            
            contentOut.Value = contentIn.Value;
                    
            styleOut.Value = styleIn.Value;
                    
            optionsOut.Value = optionsIn.Value;
            
            // The plain trigger fires first, then the custom triggers, and both run before
            // EndVertical.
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

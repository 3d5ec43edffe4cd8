/*
 * Opens a Unity GUILayout horizontal group from a GUIContent, a GUIStyle and layout options,
 * forwards them to outputs, activates the triggers with the group open, and closes it. StackOff is
 * the first step of In and StackOn the last.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginHorizontal", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginHorizontal()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    public class GUILayoutBeginHorizontalDo4 : LogicBlock
    {
        // Inputs
        public Variable contentIn;
        public Variable contentOut;

        public Variable styleIn;
        public Variable styleOut;

        /// <summary>
        /// Must be a GUILayoutOption[] or null because In casts it directly; the same holds for the
        /// GUIContent in contentIn and the GUIStyle in styleIn.
        /// </summary>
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
            UnityEngine.GUILayout.BeginHorizontal((UnityEngine.GUIContent) contentIn.Value, (UnityEngine.GUIStyle) styleIn.Value, (UnityEngine.GUILayoutOption[]) optionsIn.Value);

            
            contentOut.Value = contentIn.Value;
                    
            styleOut.Value = styleIn.Value;
                    
            optionsOut.Value = optionsIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // Closes the group after both trigger calls; closing it before them would take their
            // layout out of the group.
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

/*
 * Opens a Unity GUILayout horizontal group from a text, a GUIStyle and an array of layout options,
 * forwards the three inputs to outputs, activates the triggers inside the group, and then closes
 * it with EndHorizontal. Layout controls drawn while the group is open are placed side by side,
 * from left to right.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginHorizontal", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginHorizontal()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    public class GUILayoutBeginHorizontalDo2 : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;

        public Variable styleIn;
        public Variable styleOut;

        /// <summary>
        /// Cast straight to GUILayoutOption[], so the value must already be an array or null; a
        /// single option or a list of options throws InvalidCastException.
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
            UnityEngine.GUILayout.BeginHorizontal((string) textIn.Value, (UnityEngine.GUIStyle) styleIn.Value, (UnityEngine.GUILayoutOption[]) optionsIn.Value);

            
            textOut.Value = textIn.Value;
                    
            styleOut.Value = styleIn.Value;
                    
            optionsOut.Value = optionsIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // Matches the BeginHorizontal above within the same call.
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

/*
 * Opens a Unity GUILayout vertical group from a text, a GUIStyle and layout options, mirrors those
 * inputs onto outputs, activates the triggers with the group open, and then closes it. If a block
 * reached from the triggers draws two layout labels before returning, the second appears below the
 * first.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginVertical", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginVertical()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    public class GUILayoutBeginVerticalDo2 : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;

        public Variable styleIn;
        public Variable styleOut;

        /// <summary>
        /// In casts this directly to GUILayoutOption[]. Null passes, but any value that is not such
        /// an array throws before the group opens.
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
            UnityEngine.GUILayout.BeginVertical((string) textIn.Value, (UnityEngine.GUIStyle) styleIn.Value, (UnityEngine.GUILayoutOption[]) optionsIn.Value);

            
            textOut.Value = textIn.Value;
                    
            styleOut.Value = styleIn.Value;
                    
            optionsOut.Value = optionsIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // Closes the group only after both trigger calls, which keeps their layout inside it;
            // it must pair with BeginVertical in this call.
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

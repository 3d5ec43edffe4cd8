/*
 * Opens a Unity GUILayout area with a screen rectangle, a text and a GUIStyle, forwards all three
 * inputs to outputs, activates the triggers with the area open, and closes it. Because EndArea and
 * StackOn are the last steps, whatever the triggers draw falls inside the area, and the Begin and
 * End calls stay paired within a single call to In.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginArea", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - screenRect (Rect)
 - text (String)
 - style (GUIStyle)
")]
    public class GUILayoutBeginAreaDo5 : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;

        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;

        /// <summary>
        /// In casts this directly to GUIStyle. Text and style may be null, but screenRect must hold
        /// a Rect, since unboxing null or another type throws.
        /// </summary>
        public Variable styleIn;
        public Variable styleOut;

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
            UnityEngine.GUILayout.BeginArea((UnityEngine.Rect) screenRectIn.Value, (string) textIn.Value, (UnityEngine.GUIStyle) styleIn.Value);

            
            screenRectOut.Value = screenRectIn.Value;
                    
            textOut.Value = textIn.Value;
                    
            styleOut.Value = styleIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            UnityEngine.GUILayout.EndArea();
            StackOn();
            
            // <Do.End>
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

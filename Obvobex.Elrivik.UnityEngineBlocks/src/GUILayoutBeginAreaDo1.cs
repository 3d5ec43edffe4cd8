/*
 * Opens a Unity GUILayout area from a screen rectangle and a text input, copies both inputs to
 * matching outputs, activates the block's triggers, and closes the area. Keeping the trigger calls
 * between BeginArea and EndArea is what puts any layout drawn during them inside the area.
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

Output parameters:
 - screenRect (Rect)
 - text (String)
")]
    public class GUILayoutBeginAreaDo1 : LogicBlock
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
            UnityEngine.GUILayout.BeginArea((UnityEngine.Rect) screenRectIn.Value, (string) textIn.Value);

            
            screenRectOut.Value = screenRectIn.Value;
                    
            // The text is copied before the triggers fire, so blocks reached from them can read
            // it. A null text casts to null without error, unlike a null screenRect, whose Rect
            // unboxing throws.
            textOut.Value = textIn.Value;
            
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

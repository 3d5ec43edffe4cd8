/*
 * Runs a Unity GUILayout area as a visual logic block. In opens the area at the screen rectangle
 * from its input, passes that rectangle to its output, activates its triggers, and then closes the
 * area before it returns. StackOff and StackOn bracket this sequence, and the area begins and ends
 * inside the one call.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginArea", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)

Output parameters:
 - screenRect (Rect)
")]
    public class GUILayoutBeginAreaDo : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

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
            UnityEngine.GUILayout.BeginArea((UnityEngine.Rect) screenRectIn.Value);

            
            screenRectOut.Value = screenRectIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // Closing the area here, after the triggers, is what places their GUI work inside it;
            // EndArea must pair with BeginArea within the same call.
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

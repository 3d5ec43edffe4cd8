/*
 * Opens a Unity GUILayout area at a screen rectangle using a GUIStyle, passes both inputs to
 * outputs, runs the block's triggers inside the open area, and then ends it with EndArea.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginArea", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - style (GUIStyle)

Output parameters:
 - screenRect (Rect)
 - style (GUIStyle)
")]
    public class GUILayoutBeginAreaDo4 : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// Read with a direct GUIStyle cast, so it must be a GUIStyle or null; any other type
        /// throws InvalidCastException and the area is never opened.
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
            UnityEngine.GUILayout.BeginArea((UnityEngine.Rect) screenRectIn.Value, (UnityEngine.GUIStyle) styleIn.Value);

            
            // For a screenRect of (10, 20, 200, 100), the area's top-left corner sits at x 10, y
            // 20, and the area is 200 wide and 100 high; the same Rect is forwarded here.
            screenRectOut.Value = screenRectIn.Value;
                    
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

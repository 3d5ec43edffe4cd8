/*
 * Opens a Unity GUILayout area from a screen rectangle and a GUIContent, passes both inputs
 * through to outputs, fires the block's triggers, and closes the area, all within one call to In.
 * Outputs are written before the triggers, so anything reached from them sees the current values.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginArea", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - content (GUIContent)

Output parameters:
 - screenRect (Rect)
 - content (GUIContent)
")]
    public class GUILayoutBeginAreaDo3 : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// Must hold a UnityEngine.GUIContent or null; In casts it directly, so another type throws
        /// before BeginArea runs.
        /// </summary>
        public Variable contentIn;
        public Variable contentOut;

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
            UnityEngine.GUILayout.BeginArea((UnityEngine.Rect) screenRectIn.Value, (UnityEngine.GUIContent) contentIn.Value);

            
            screenRectOut.Value = screenRectIn.Value;
                    
            contentOut.Value = contentIn.Value;
            
            // The plain trigger is activated before the custom triggers, and both run while the
            // area is still open.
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

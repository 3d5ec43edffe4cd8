/*
 * Opens a Unity GUILayout area from a screen rectangle, a GUIContent and a GUIStyle, forwards the
 * inputs to outputs, activates the triggers inside the area, and then closes it. StackOff is the
 * first step and StackOn the last, so the two wrap the full Begin, trigger and End sequence.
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
 - style (GUIStyle)

Output parameters:
 - screenRect (Rect)
 - content (GUIContent)
 - style (GUIStyle)
")]
    public class GUILayoutBeginAreaDo7 : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// Holds the GUIContent for the area; In casts it directly, so only a GUIContent or null is
        /// accepted without an exception.
        /// </summary>
        public Variable contentIn;
        public Variable contentOut;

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
            UnityEngine.GUILayout.BeginArea((UnityEngine.Rect) screenRectIn.Value, (UnityEngine.GUIContent) contentIn.Value, (UnityEngine.GUIStyle) styleIn.Value);

            
            screenRectOut.Value = screenRectIn.Value;
                    
            contentOut.Value = contentIn.Value;
                    
            styleOut.Value = styleIn.Value;
            
            ActivateTrigger();
            // The custom triggers follow the plain trigger and run before EndArea.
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

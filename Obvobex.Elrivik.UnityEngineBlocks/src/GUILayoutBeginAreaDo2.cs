/*
 * Opens a Unity GUILayout area from a screen rectangle and a texture, mirrors both inputs onto
 * outputs, activates the triggers while the area is open, and then closes it with EndArea.
 * StackOff is the first step of In and StackOn the last.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginArea", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginArea()

Input parameters:
 - screenRect (Rect)
 - image (Texture)

Output parameters:
 - screenRect (Rect)
 - image (Texture)
")]
    public class GUILayoutBeginAreaDo2 : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// In casts this straight to UnityEngine.Texture. Null passes through, but any other object
        /// type throws InvalidCastException before the area is opened.
        /// </summary>
        public Variable imageIn;
        public Variable imageOut;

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
            UnityEngine.GUILayout.BeginArea((UnityEngine.Rect) screenRectIn.Value, (UnityEngine.Texture) imageIn.Value);

            
            screenRectOut.Value = screenRectIn.Value;
                    
            imageOut.Value = imageIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // This is skipped if anything above throws, since nothing catches the exception.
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

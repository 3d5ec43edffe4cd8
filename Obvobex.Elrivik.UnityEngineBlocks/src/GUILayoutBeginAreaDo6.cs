/*
 * Opens a Unity GUILayout area from a screen rectangle, a texture and a GUIStyle, copies the three
 * inputs to their outputs, fires the triggers while the area is open, and then closes it. The
 * outputs are copied before the triggers, so blocks reached from them read this call's values.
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
 - style (GUIStyle)

Output parameters:
 - screenRect (Rect)
 - image (Texture)
 - style (GUIStyle)
")]
    public class GUILayoutBeginAreaDo6 : LogicBlock
    {
        // Inputs
        [Parameter(VariableType.Input, typeof(Rect), Name = "screenRect")]
        public Variable screenRectIn;

        [Parameter(VariableType.Output, typeof(Rect), Name = "screenRect")]
        public Variable screenRectOut;

        /// <summary>
        /// Expected to hold a UnityEngine.Texture or null, to match the direct cast in In.
        /// </summary>
        public Variable imageIn;
        public Variable imageOut;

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
            UnityEngine.GUILayout.BeginArea((UnityEngine.Rect) screenRectIn.Value, (UnityEngine.Texture) imageIn.Value, (UnityEngine.GUIStyle) styleIn.Value);

            
            screenRectOut.Value = screenRectIn.Value;
                    
            imageOut.Value = imageIn.Value;
                    
            styleOut.Value = styleIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // Pairs with BeginArea above; it is reached only if the casts, BeginArea and the
            // triggers all return without throwing.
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

/*
 * Opens a Unity GUILayout vertical group from a texture, a GUIStyle and layout options, forwards
 * the three inputs to outputs, runs the triggers while the group is open, and ends it with
 * EndVertical. StackOff begins and StackOn ends the sequence within one call to In.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BeginVertical", @"UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription(@"GUILayout.BeginVertical()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
    public class GUILayoutBeginVerticalDo3 : LogicBlock
    {
        // Inputs
        public Variable imageIn;
        public Variable imageOut;

        /// <summary>
        /// Like imageIn and optionsIn, this is read with a direct cast, so it must hold the
        /// matching Unity type or null, or In throws before the group opens.
        /// </summary>
        public Variable styleIn;
        public Variable styleOut;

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
            UnityEngine.GUILayout.BeginVertical((UnityEngine.Texture) imageIn.Value, (UnityEngine.GUIStyle) styleIn.Value, (UnityEngine.GUILayoutOption[]) optionsIn.Value);

            
            imageOut.Value = imageIn.Value;
                    
            styleOut.Value = styleIn.Value;
                    
            optionsOut.Value = optionsIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
            
            // This is skipped if any step above throws.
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

/*
 * Assigns a HideFlags value from hideFlagsIn to a RuntimeAnimatorController and forwards that
 * controller on RuntimeAnimatorControllerOut. Like the other [Inherited] blocks it is marked
 * Obsolete, and it pairs with the hideFlags getter so a graph can read, combine and write flags. A
 * missing or destroyed controller sets errorMessage and fires Error, and nothing is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets hideFlags (HideFlags) property of RuntimeAnimatorController
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/RuntimeAnimatorController", ParentName = "[Inherited] RuntimeAnimatorController Set")]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of RuntimeAnimatorController")]
    [Obsolete]
    public class RuntimeAnimatorControllerhideFlagsSet : LogicBlock
    {
        public Variable RuntimeAnimatorControllerIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable RuntimeAnimatorControllerOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            RuntimeAnimatorController obj = RuntimeAnimatorControllerIn.Value as RuntimeAnimatorController;
            bool state = (obj != null);

            if (state == false)
            {
                errorMessage.Value = "RuntimeAnimatorController is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if (state)
                {
                    // The cast replaces the whole flag set rather than adding bits. To add
                    // NotEditable to existing flags, a graph must first read the current flags,
                    // combine them, and pass the combined value here.
                    obj.hideFlags = (HideFlags)hideFlagsIn.Value;
            
                    RuntimeAnimatorControllerOut.Value = obj;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}

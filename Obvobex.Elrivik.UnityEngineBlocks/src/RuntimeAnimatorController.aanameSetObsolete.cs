/*
 * Renames a RuntimeAnimatorController by assigning the string from nameIn to the controller's
 * name, then passes the same controller on through RuntimeAnimatorControllerOut. The name member
 * comes from UnityEngine.Object, which matches the block's [Inherited] Set group, and the class is
 * marked Obsolete. A null input sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets name (String) property of RuntimeAnimatorController
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/RuntimeAnimatorController", ParentName = "[Inherited] RuntimeAnimatorController Set")]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of RuntimeAnimatorController")]
    [Obsolete]
    public class RuntimeAnimatorControllernameSet : LogicBlock
    {
        public Variable RuntimeAnimatorControllerIn;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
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
            // state is true only for a live controller. The as cast turns other types into null,
            // and Unity's comparison treats destroyed objects as null too, so both fall into the
            // first branch.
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
                    obj.name = (string)nameIn.Value;
            
                    RuntimeAnimatorControllerOut.Value = obj;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}

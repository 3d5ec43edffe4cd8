/*
 * Reads the name of a RuntimeAnimatorController into nameOut, a string output. The block is marked
 * Obsolete and sits in the [Inherited] Get group, since name comes from UnityEngine.Object. Exit
 * and Error are registered at initialization, and In picks between them by whether the input
 * resolves to a live controller.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return name (String) property of RuntimeAnimatorController
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of RuntimeAnimatorController")]
    [VisualLogicBlockAttribute("name", "UnityEngine/RuntimeAnimatorController", ParentName = "[Inherited] RuntimeAnimatorController Get")]
    [Obsolete]
    public class RuntimeAnimatorControllernameGet : LogicBlock
    {
        public Variable RuntimeAnimatorControllerIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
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
                    // The name is read at the moment In runs. Renaming the controller afterwards,
                    // for example through the name setter block, does not update nameOut until In
                    // fires again.
                    nameOut.Value = obj.name;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}

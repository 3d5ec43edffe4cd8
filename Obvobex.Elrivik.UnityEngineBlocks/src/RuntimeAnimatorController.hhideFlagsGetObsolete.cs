/*
 * Reads the hideFlags of a RuntimeAnimatorController into hideflagsOut, which is declared as a
 * HideFlags output. It is an Obsolete block in the [Inherited] Get group, since hideFlags is a
 * UnityEngine.Object member. A null, destroyed or wrongly typed input sets errorMessage and fires
 * Error. Otherwise the flags are written and the parameterless success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return hideFlags (HideFlags) property of RuntimeAnimatorController
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/RuntimeAnimatorController", ParentName = "[Inherited] RuntimeAnimatorController Get")]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of RuntimeAnimatorController")]
    [Obsolete]
    public class RuntimeAnimatorControllerhideFlagsGet : LogicBlock
    {
        public Variable RuntimeAnimatorControllerIn;
        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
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
                    // HideFlags is a flags enum, so the output can hold several bits combined,
                    // such as HideInHierarchy | NotEditable. Downstream checks should therefore
                    // test individual bits rather than compare for equality.
                    hideflagsOut.Value = obj.hideFlags;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
}

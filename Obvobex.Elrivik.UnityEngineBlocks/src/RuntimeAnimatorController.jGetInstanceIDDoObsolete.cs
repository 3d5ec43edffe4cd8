/*
 * Returns the instance ID of a RuntimeAnimatorController in result as an int. The block is
 * Obsolete and grouped under [Inherited] Do, since GetInstanceID comes from UnityEngine.Object.
 * Exit and Error are registered at initialization, and In guards against a null input with an
 * early return before it calls the method.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// RuntimeAnimatorController.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - RuntimeAnimatorController Instance (RuntimeAnimatorController)
    ///
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/RuntimeAnimatorController", ParentName = "[Inherited] RuntimeAnimatorController Do")]
    [VisualLogicBlockDescriptionAttribute(@"RuntimeAnimatorController.GetInstanceID()

Input parameters:
 - RuntimeAnimatorController Instance (RuntimeAnimatorController)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class RuntimeAnimatorControllerGetInstanceIDDo : LogicBlock
    {
        public Variable RuntimeAnimatorControllerIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            RuntimeAnimatorController obj = RuntimeAnimatorControllerIn.Value as RuntimeAnimatorController;

            // This block uses a single early-return guard instead of the nested branches used by
            // the property blocks. Its message names the Instance input, matching the parameter
            // listed in the block's description.
            if (obj == null)
            {
                errorMessage.Value = "RuntimeAnimatorController Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = obj.GetInstanceID();
            ActivateTrigger();
        }
    }
}

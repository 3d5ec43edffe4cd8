/*
 * Reads a float Animator parameter by int id into result and copies the id to idOut. A missing
 * Animator sets errorMessage and fires Error. Otherwise the parameterless ActivateTrigger runs
 * after both writes. Exit and Error are registered in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetFloat", @"UnityEngine/Animator", ParentName = @"Animator Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animator.GetFloat()

Input parameters:
 - Animator Instance (Animator)
 - id (Int32)

Output parameters:
 - id (Int32)
 - result (Single)
")]
    public class AnimatorGetFloatDo1 : LogicBlock
    {			
        public Variable AnimatorIn;
        public Variable idIn;
        public Variable idOut;
        public Variable result;
        [Parameter(VariableType.Runtime, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
            // The null check runs before idIn is read, so a bad id is never reached when there is
            // no Animator.
            if (animator == null) {
                this.errorMessage.Value = "Animator Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            };
            // idIn must box an int. A boxed short such as (short)5 fails to unbox with
            // InvalidCastException, leaving result and idOut untouched.
            this.result.Value = animator.GetFloat((int)this.idIn.Value);
            this.idOut.Value = this.idIn.Value;
            this.ActivateTrigger();
        }
    }
}

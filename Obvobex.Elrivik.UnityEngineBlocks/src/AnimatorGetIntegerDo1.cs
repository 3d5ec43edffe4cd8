/*
 * Reads an int Animator parameter by int id into result and copies idIn to idOut. A missing
 * Animator is handled through errorMessage and the Error trigger. The Error path returns before
 * the lookup, so errorMessage is the only variable it writes.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetInteger", @"UnityEngine/Animator", ParentName = @"Animator Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animator.GetInteger()

Input parameters:
 - Animator Instance (Animator)
 - id (Int32)

Output parameters:
 - id (Int32)
 - result (Int32)
")]
    public class AnimatorGetIntegerDo1 : LogicBlock
    {			
        public Variable AnimatorIn;
        public Variable idIn;
        public Variable idOut;
        [Parameter(VariableType.Runtime, typeof(int), Name="result")]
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
            if (animator == null) {
                this.errorMessage.Value = "Animator Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            };
            // Unboxing requires idIn to hold an int. result is assigned before idOut, so if the
            // cast or the call throws, neither output changes and no trigger fires.
            this.result.Value = animator.GetInteger((int)this.idIn.Value);
            this.idOut.Value = this.idIn.Value;
            this.ActivateTrigger();
        }
    }
}

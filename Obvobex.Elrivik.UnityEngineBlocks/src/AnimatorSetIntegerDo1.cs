/*
 * Sets an int Animator parameter by int id from valueIn. It then copies the id and value to idOut
 * and valueOut and puts the Animator in result. When there is no Animator, only errorMessage is
 * written and Error fires. Otherwise the parameterless ActivateTrigger follows all writes.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SetInteger", @"UnityEngine/Animator", ParentName = @"Animator Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animator.SetInteger()

Input parameters:
 - Animator Instance (Animator)
 - id (Int32)
 - value (Int32)

Output parameters:
 - id (Int32)
 - value (Int32)
")]
    public class AnimatorSetIntegerDo1 : LogicBlock
    {			
        public Variable AnimatorIn;
        public Variable idIn;
        public Variable idOut;
        public Variable valueIn;
        public Variable valueOut;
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
            // Both arguments are ints unboxed from object, so each Variable must hold a boxed int.
            // The id comes first and the value second, matching the order of SetInteger's
            // parameters.
            animator.SetInteger((int)this.idIn.Value, (int)this.valueIn.Value);
			 this.idOut.Value = this.idIn.Value;
			 this.valueOut.Value = this.valueIn.Value;
			// result holds the same Animator reference read from AnimatorIn.
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

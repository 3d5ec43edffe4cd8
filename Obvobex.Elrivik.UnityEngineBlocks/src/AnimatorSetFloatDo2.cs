/*
 * Sets a float Animator parameter by int id from valueIn, without damping. It then copies the id
 * and value to idOut and valueOut and puts the Animator in result. A null, non-Animator or
 * destroyed Animator sets errorMessage and fires Error. On success the parameterless
 * ActivateTrigger runs after every write.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SetFloat", @"UnityEngine/Animator", ParentName = @"Animator Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animator.SetFloat()

Input parameters:
 - Animator Instance (Animator)
 - id (Int32)
 - value (Single)

Output parameters:
 - id (Int32)
 - value (Single)
")]
    public class AnimatorSetFloatDo2 : LogicBlock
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
            // Both inputs are unboxed. idIn must hold an int and valueIn a float, so a boxed int 2
            // in valueIn throws InvalidCastException rather than becoming 2f.
            animator.SetFloat((int)this.idIn.Value, (float)this.valueIn.Value);
			 this.idOut.Value = this.idIn.Value;
			 this.valueOut.Value = this.valueIn.Value;
			// result holds the Animator reference taken from AnimatorIn.
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

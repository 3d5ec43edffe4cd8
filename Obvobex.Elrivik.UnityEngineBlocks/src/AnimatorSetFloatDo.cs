/*
 * Sets a float Animator parameter by name from valueIn. It then copies the name and value to
 * nameOut and valueOut and places the Animator in result. A null, non-Animator or destroyed
 * Animator sets errorMessage and fires Error instead. On success the parameterless ActivateTrigger
 * fires only after all three outputs are written.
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
 - name (String)
 - value (Single)

Output parameters:
 - name (String)
 - value (Single)
")]
    public class AnimatorSetFloatDo : LogicBlock
    {			
        public Variable AnimatorIn;
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.Runtime, typeof(string), Name="name")]
        public Variable nameOut;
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
            // valueIn must hold a boxed float. A boxed double 0.5 or a boxed int 1 throws
            // InvalidCastException, even though both would convert to float in ordinary code, and
            // the copy lines then never run.
            animator.SetFloat((string)this.nameIn.Value, (float)this.valueIn.Value);
			 this.nameOut.Value = this.nameIn.Value;
			 this.valueOut.Value = this.valueIn.Value;
			// result carries the Animator, so it holds an object rather than the float that was
			// set.
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

/*
 * Sets an int Animator parameter by name from valueIn. It then copies the name and value to their
 * outputs and puts the Animator in result. Missing Animators, including destroyed ones caught by
 * Unity's overloaded ==, set errorMessage and fire Error. On success the parameterless
 * ActivateTrigger runs once all three outputs are written.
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
 - name (String)
 - value (Int32)

Output parameters:
 - name (String)
 - value (Int32)
")]
    public class AnimatorSetIntegerDo : LogicBlock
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
            // valueIn must hold a boxed int exactly. A boxed float 3f or a boxed long 3 throws
            // InvalidCastException, and nothing after this line runs.
            animator.SetInteger((string)this.nameIn.Value, (int)this.valueIn.Value);
			 this.nameOut.Value = this.nameIn.Value;
			 this.valueOut.Value = this.valueIn.Value;
			// result receives the Animator instance, not the integer that was set.
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

/*
 * Sets a bool Animator parameter by name from valueIn. It then copies the name and value to their
 * output variables and puts the Animator itself in result. A missing Animator instead sets
 * errorMessage and fires Error. Otherwise the parameterless ActivateTrigger runs last, after every
 * output is written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SetBool", @"UnityEngine/Animator", ParentName = @"Animator Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animator.SetBool()

Input parameters:
 - Animator Instance (Animator)
 - name (String)
 - value (Boolean)

Output parameters:
 - name (String)
 - value (Boolean)
")]
    public class AnimatorSetBoolDo : LogicBlock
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
            // Both casts unbox. valueIn must hold a boxed bool, so a boxed int 1 throws
            // InvalidCastException, and then nothing is set or copied.
            animator.SetBool((string)this.nameIn.Value, (bool)this.valueIn.Value);
			 this.nameOut.Value = this.nameIn.Value;
			 this.valueOut.Value = this.valueIn.Value;
			// result holds the Animator instance read from AnimatorIn, not a value read back from
			// the parameter.
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

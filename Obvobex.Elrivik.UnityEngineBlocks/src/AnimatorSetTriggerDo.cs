/*
 * Fires an Animator trigger parameter by name. It then copies the name to nameOut and puts the
 * Animator in result. A null, non-Animator or destroyed Animator sets errorMessage and fires the
 * Error trigger instead. On success the parameterless ActivateTrigger runs after both writes.
 * OnInitializeDefaultData registers Exit and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SetTrigger", @"UnityEngine/Animator", ParentName = @"Animator Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animator.SetTrigger()

Input parameters:
 - Animator Instance (Animator)
 - name (String)

Output parameters:
 - name (String)
")]
    public class AnimatorSetTriggerDo : LogicBlock
    {			
        public Variable AnimatorIn;
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.Runtime, typeof(string), Name="name")]
        public Variable nameOut;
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
            // `as` avoids an exception for a wrong or missing value. The null comparison uses
            // Unity's overloaded ==, so a destroyed Animator also counts as null.
            UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
            if (animator == null) {
                this.errorMessage.Value = "Animator Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            };
            // nameIn is cast with (string), which lets null through but throws
            // InvalidCastException for a non-string before any output is written.
            animator.SetTrigger((string)this.nameIn.Value);
            this.nameOut.Value = this.nameIn.Value;
			// result is set to the Animator rather than to any value returned from SetTrigger.
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

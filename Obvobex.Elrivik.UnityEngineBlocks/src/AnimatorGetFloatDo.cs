/*
 * Reads a float Animator parameter by name into result and copies the name to nameOut.
 * OnInitializeDefaultData registers Exit and Error. If no Animator is supplied, In writes
 * errorMessage and fires Error. Otherwise it writes both outputs and then calls ActivateTrigger
 * with no name.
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
 - name (String)

Output parameters:
 - name (String)
 - result (Single)
")]
    public class AnimatorGetFloatDo : LogicBlock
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
            // `as` yields null instead of throwing when the value is null or not an Animator.
            // Because the variable is typed as UnityEngine.Animator, Unity's overloaded == also
            // treats a destroyed Animator as null, so all three cases take the Error path.
            UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
            if (animator == null) {
                this.errorMessage.Value = "Animator Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            };
            // Outputs are written only after GetFloat returns. If the (string) cast of nameIn
            // throws, result and nameOut keep their previous values.
            this.result.Value = animator.GetFloat((string)this.nameIn.Value);
            this.nameOut.Value = this.nameIn.Value;
            this.ActivateTrigger();
        }
    }
}

/*
 * Sets a float Animator parameter by name through the damped SetFloat overload. valueIn is the
 * target, with dampTimeIn and deltaTimeIn as the damping inputs. Afterwards it copies all four
 * inputs to their outputs and places the Animator in result. A missing Animator instead writes
 * errorMessage and fires Error, one of the two triggers registered by OnInitializeDefaultData.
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
 - dampTime (Single)
 - deltaTime (Single)

Output parameters:
 - name (String)
 - value (Single)
 - dampTime (Single)
 - deltaTime (Single)
")]
    public class AnimatorSetFloatDo1 : LogicBlock
    {			
        public Variable AnimatorIn;
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.Runtime, typeof(string), Name="name")]
        public Variable nameOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable dampTimeIn;
        public Variable dampTimeOut;
        public Variable deltaTimeIn;
        public Variable deltaTimeOut;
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
            // The damped overload moves the parameter toward valueIn, smoothed by dampTimeIn, with
            // deltaTimeIn as the time elapsed for this step. valueIn, dampTimeIn and deltaTimeIn
            // must all be boxed floats. A boxed double in any of them throws before the parameter
            // changes.
            animator.SetFloat((string)this.nameIn.Value, (float)this.valueIn.Value, (float)this.dampTimeIn.Value, (float)this.deltaTimeIn.Value);
			 // The copies pass on the input values as given, not the parameter's value after
			 // damping.
			 this.nameOut.Value = this.nameIn.Value;
			 this.valueOut.Value = this.valueIn.Value;
			 this.dampTimeOut.Value = this.dampTimeIn.Value;
			 this.deltaTimeOut.Value = this.deltaTimeIn.Value;
			// result is set to the Animator just before the parameterless ActivateTrigger, so it
			// is in place when the trigger fires.
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

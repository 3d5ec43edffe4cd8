/*
 * Sets a float Animator parameter by int id through the damped SetFloat overload. valueIn is the
 * target, with dampTimeIn and deltaTimeIn as the damping inputs. Afterwards it copies the id,
 * value, dampTime and deltaTime inputs to their outputs and puts the Animator in result. If the
 * Animator is missing, In writes errorMessage and fires Error before touching any other variable.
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
 - dampTime (Single)
 - deltaTime (Single)

Output parameters:
 - id (Int32)
 - value (Single)
 - dampTime (Single)
 - deltaTime (Single)
")]
    public class AnimatorSetFloatDo3 : LogicBlock
    {			
        public Variable AnimatorIn;
        public Variable idIn;
        public Variable idOut;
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
            // Each argument is unboxed: idIn as int, and the other three as float. The call moves
            // the parameter toward valueIn, smoothed by dampTimeIn, with deltaTimeIn as this
            // step's elapsed time. Any mismatched boxed type throws before the outputs are
            // written.
            animator.SetFloat((int)this.idIn.Value, (float)this.valueIn.Value, (float)this.dampTimeIn.Value, (float)this.deltaTimeIn.Value);
			 // The outputs copy the inputs as given, not the parameter value that results from
			 // damping.
			 this.idOut.Value = this.idIn.Value;
			 this.valueOut.Value = this.valueIn.Value;
			 this.dampTimeOut.Value = this.dampTimeIn.Value;
			 this.deltaTimeOut.Value = this.deltaTimeIn.Value;
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

/*
 * Sets a bool Animator parameter by int id from valueIn, such as an id hashed with
 * Animator.StringToHash. It then copies the id and value to their outputs and puts the Animator in
 * result. The null check comes first, so on the Error path the Animator is untouched and only
 * errorMessage is written.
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
 - id (Int32)
 - value (Boolean)

Output parameters:
 - id (Int32)
 - value (Boolean)
")]
    public class AnimatorSetBoolDo1 : LogicBlock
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
            // idIn must box an int and valueIn must box a bool. Either mismatch throws
            // InvalidCastException before any output is written.
            animator.SetBool((int)this.idIn.Value, (bool)this.valueIn.Value);
			 this.idOut.Value = this.idIn.Value;
			 this.valueOut.Value = this.valueIn.Value;
			// result receives the same Animator reference that was taken from AnimatorIn.
			this.result.Value = animator;
            this.ActivateTrigger();
        }
    }
}

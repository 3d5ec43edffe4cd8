/*
 * Reads an int Animator parameter by name into result and copies the name to nameOut. A missing
 * Animator is reported through errorMessage and the Error trigger. The null check comes before any
 * read, so on the Error path result and nameOut keep whatever values they already held.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetInteger", @"UnityEngine/Animator", ParentName = @"Animator Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animator.GetInteger()

Input parameters:
 - Animator Instance (Animator)
 - name (String)

Output parameters:
 - name (String)
 - result (Int32)
")]
    public class AnimatorGetIntegerDo : LogicBlock
    {			
        public Variable AnimatorIn;
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.Runtime, typeof(string), Name="name")]
        public Variable nameOut;
        [Parameter(VariableType.Runtime, typeof(int), Name="result")]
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
            // The `as` cast plus Unity's overloaded == send null, non-Animator and destroyed
            // values alike to Error.
            UnityEngine.Animator animator = AnimatorIn.Value as UnityEngine.Animator;
            if (animator == null) {
                this.errorMessage.Value = "Animator Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            };
            // The (string) cast accepts a null name but throws InvalidCastException for a
            // non-string, such as a boxed int. That happens before either output is written.
            this.result.Value = animator.GetInteger((string)this.nameIn.Value);
            this.nameOut.Value = this.nameIn.Value;
            this.ActivateTrigger();
        }
    }
}

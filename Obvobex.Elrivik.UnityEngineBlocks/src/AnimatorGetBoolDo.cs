/*
 * Wraps Animator.GetBool for a visual logic block, looking the parameter up by its string name.
 * OnInitializeDefaultData registers the TRUE and FALSE output triggers. In reads the Animator and
 * the name from input variables and stores the bool in result. It then copies the name to nameOut
 * and fires a trigger chosen by that bool.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetBool", @"UnityEngine/Animator", ParentName = @"Animator Do")]
    [VisualLogicBlockDescriptionAttribute(@"Animator.GetBool()

Input parameters:
 - Animator Instance (Animator)
 - name (String)

Output parameters:
 - name (String)
 - result (Boolean)
")]
    public class AnimatorGetBoolDo : LogicBlock
    {			
        public Variable AnimatorIn;
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
        [Parameter(VariableType.Runtime, typeof(string), Name="name")]
        public Variable nameOut;
        [Parameter(VariableType.Runtime, typeof(bool), Name="result")]
        public Variable result;
        [Parameter(VariableType.Runtime, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // The direct cast throws InvalidCastException if the value is not an Animator. A null
            // value passes the cast, and the GetBool call on the next line then throws. In both
            // cases no output is written and no trigger fires.
            UnityEngine.Animator animator = (UnityEngine.Animator)AnimatorIn.Value;
            this.result.Value = animator.GetBool((string)this.nameIn.Value);
            this.nameOut.Value = this.nameIn.Value;
			// Branches on the bool just stored in result. True takes the parameterless
			// ActivateTrigger call and returns; false fires FALSE by name.
			if((bool)this.result.Value)
			{
				this.ActivateTrigger();
				return;
			}
            this.ActivateTrigger("FALSE");
        }
    }
}

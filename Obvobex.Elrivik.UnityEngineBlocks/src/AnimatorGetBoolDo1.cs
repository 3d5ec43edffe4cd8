/*
 * Does the same as the name-keyed GetBool block, but looks the parameter up by an int id, such as
 * one returned by Animator.StringToHash. In stores the bool in result, copies idIn to idOut, and
 * then picks the output trigger from that result. OnInitializeDefaultData registers TRUE and
 * FALSE.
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
 - id (Int32)

Output parameters:
 - id (Int32)
 - result (Boolean)
")]
    public class AnimatorGetBoolDo1 : LogicBlock
    {			
        public Variable AnimatorIn;
        public Variable idIn;
        public Variable idOut;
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
            UnityEngine.Animator animator = (UnityEngine.Animator)AnimatorIn.Value;
            // (int) unboxes, so idIn must hold a boxed int exactly. A boxed long or a string
            // throws InvalidCastException before result or idOut change.
            this.result.Value = animator.GetBool((int)this.idIn.Value);
            this.idOut.Value = this.idIn.Value;
			// The return after the parameterless ActivateTrigger keeps FALSE from also firing when
			// the parameter is true.
			if((bool)this.result.Value)
			{
				this.ActivateTrigger();
				return;
			}
            this.ActivateTrigger("FALSE");
        }
    }
}

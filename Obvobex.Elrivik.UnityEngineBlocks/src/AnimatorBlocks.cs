/*
 * Two graph blocks read a boolean property from a UnityEngine.Animator held in AnimatorIn and
 * publish it on their output variable. Each In entry resolves the input with an as-cast. A missing
 * Animator goes to the Error trigger with a message in errorMessage; otherwise the block writes
 * the property and fires the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return isOptimizable (Boolean) property of Animator")]
    [VisualLogicBlockAttribute("isOptimizable", "UnityEngine/Animator", ParentName="Animator Get")]  
    public class AnimatorisOptimizableGet : LogicBlock
    {
        public Variable AnimatorIn;
		public Variable isoptimizableOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

        }
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.Animator instanceA;
			// The as-cast yields null both when the variable is empty and when it holds another
			// type. Animator's overloaded inequality also treats a destroyed Animator as null, so
			// all three cases reach the Error branch.
			instanceA = AnimatorIn.Value as UnityEngine.Animator;
			bool notNullCheckFlag = (instanceA != null);
			if (!notNullCheckFlag){errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
			}
			else if(notNullCheckFlag) {
			
			
			
			isoptimizableOut.Value = instanceA.isOptimizable;
			
				
				ActivateTrigger();
			}
		}
	}
    [VisualLogicBlockAttribute("isHuman", "UnityEngine/Animator", ParentName="Animator Get")]  
    [VisualLogicBlockDescription("Return isHuman (Boolean) property of Animator")]
    public class AnimatorisHumanGet : LogicBlock
    {
        public Variable AnimatorIn;
		public Variable ishumanOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
      
		public override void OnInitializeDefaultData() 
        {
			
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");

        }
		[EntryTrigger]
		public void In()
		{
			
			UnityEngine.Animator instanceA;
			instanceA = AnimatorIn.Value as UnityEngine.Animator;
			bool notNullCheckFlag = (instanceA != null);
			if (!notNullCheckFlag){errorMessage.Value = "Animator is NULL";
				ActivateTrigger("Error");
			}
			else if(notNullCheckFlag) {
			
			
			
			// Same null routing as the block above; isHuman is read only after the check has
			// passed.
			ishumanOut.Value = instanceA.isHuman;
			
				
				ActivateTrigger();
			}
		}
	}
}

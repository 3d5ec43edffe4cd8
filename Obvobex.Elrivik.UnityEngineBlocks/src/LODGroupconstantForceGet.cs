/*
 * Looks up the ConstantForce reference through a LODGroup's constantForce property and places it
 * on constantforceOut. In runs its steps in a fixed order: cast the input, leave through Error
 * with a message if the result is null, and otherwise write the output and fire the default
 * trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of LODGroup")]
	[System.Obsolete]
	public class LODGroupconstantForceGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.ConstantForce), Name="constantForce")]
        public Variable constantforceOut;
        
        [Parameter(VariableType.Return, typeof(string), Name="Error Message")]
        public Variable errorMessage;

		 public override void OnInitializeDefaultData()
        {
             RegisterOutputTrigger("Exit");
             RegisterOutputTrigger("Error");
        }
       
        [EntryTrigger]
        public void In()
        {
                UnityEngine.LODGroup lodGroup = LODGroupIn.Value as UnityEngine.LODGroup;
                bool isNotNull = lodGroup != null;
                if(!isNotNull)
                {
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        return;
                }
                if(isNotNull)
                {
                        // The output is assigned before the trigger fires, so blocks reached from
                        // that trigger already see the new value.
                        constantforceOut.Value = lodGroup.constantForce;
                        ActivateTrigger();
                }
        }
	}
}

/*
 * Gives access to a LODGroup's hingeJoint property as the HingeJoint output hingejointOut. Missing
 * or wrongly typed input goes to the Error exit with a message; any other call writes the output
 * and continues on the default trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hingeJoint", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Get")]
	[System.Obsolete]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of LODGroup")]
	public class LODGrouphingeJointGet : LogicBlock
	{
		public Variable LODGroupIn;

        [Parameter(VariableType.Return, typeof(UnityEngine.HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;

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
                        // The message is fixed and also covers inputs that hold some other object
                        // type, since the cast above turns those into null.
                        errorMessage.Value = "LODGroup is NULL";
                        ActivateTrigger("Error");
                        return;
                }
                if(isNotNull)
                {
                        hingejointOut.Value = lodGroup.hingeJoint;
                        ActivateTrigger();
                }
        }
	}
}

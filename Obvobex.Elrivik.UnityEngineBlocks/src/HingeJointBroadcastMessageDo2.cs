/*
 * Calls BroadcastMessage on a HingeJoint with only a method name, so the receiving methods get no
 * argument. The joint comes from HingeJointIn. If it is missing, errorMessage is set and Error
 * fires; otherwise the name is echoed to methodNameOut, the joint is stored in result and the
 * success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription("HingeJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class HingeJointBroadcastMessageDo2 : LogicBlock
    {
        public Variable HingeJointIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof (string), Name = "methodName")] 
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var HingeJointInCorrectType = HingeJointIn.Value as HingeJoint;
            if (HingeJointInCorrectType == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The cast accepts a string or null and throws for any other type, since only the
            // joint input is validated.
            var methodNameInCorrectType = (string) methodNameIn.Value;
			HingeJointInCorrectType.BroadcastMessage(methodNameInCorrectType);
			methodNameOut.Value = methodNameIn.Value;
            // result carries the messaged joint, because BroadcastMessage returns nothing.
            result.Value = HingeJointInCorrectType;
            ActivateTrigger();
        }
    }
}

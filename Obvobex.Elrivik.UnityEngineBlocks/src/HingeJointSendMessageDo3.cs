/*
 * Calls SendMessage on a HingeJoint with a method name and SendMessageOptions, reaching methods on
 * MonoBehaviours of the joint's own GameObject only. RequireReceiver makes Unity report an error
 * when no component has the method; DontRequireReceiver lets the call pass silently. After the
 * call, both inputs are echoed to their outputs and the joint to result. A missing joint sets
 * errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("HingeJoint.SendMessage()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [Obsolete]
    public class HingeJointSendMessageDo3 : LogicBlock
    {
        public Variable HingeJointIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof (string), Name = "methodName")] 
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof (SendMessageOptions), Name = "options")] 
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Empty, mistyped and destroyed joints all come out null here and stop at the Error
            // branch before any input is read.
            var HingeJointInCorrectType = HingeJointIn.Value as HingeJoint;
            if (HingeJointInCorrectType == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            var methodNameInCorrectType = (string) methodNameIn.Value;
            var optionsInCorrectType = (SendMessageOptions) optionsIn.Value;
			HingeJointInCorrectType.SendMessage(methodNameInCorrectType, optionsInCorrectType);
			// The outputs copy the raw input values rather than the cast locals, so they pass on
			// exactly what was supplied.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
            result.Value = HingeJointInCorrectType;
            ActivateTrigger();
        }
    }
}

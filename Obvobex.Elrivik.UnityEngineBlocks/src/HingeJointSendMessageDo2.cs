/*
 * Calls SendMessage on a HingeJoint with only a method name, so Unity looks for that method on the
 * MonoBehaviours of the joint's own GameObject and, unlike BroadcastMessage, not on its children.
 * The joint comes from HingeJointIn. A missing joint sets errorMessage and fires Error; otherwise
 * the name is echoed to methodNameOut and the joint to result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [VisualLogicBlockDescription("HingeJoint.SendMessage()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class HingeJointSendMessageDo2 : LogicBlock
    {
        public Variable HingeJointIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof (string), Name = "methodName")] 
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Carries the joint itself onward, since SendMessage returns nothing.
        /// </summary>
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
            // This cast has no check: a string or null passes, while any other value throws before
            // the call.
            var methodNameInCorrectType = (string) methodNameIn.Value;
			HingeJointInCorrectType.SendMessage(methodNameInCorrectType);
			methodNameOut.Value = methodNameIn.Value;
            result.Value = HingeJointInCorrectType;
            ActivateTrigger();
        }
    }
}

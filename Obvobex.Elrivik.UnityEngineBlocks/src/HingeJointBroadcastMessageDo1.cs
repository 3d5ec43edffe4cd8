/*
 * Calls the two-argument BroadcastMessage on a HingeJoint, sending a method name and one argument
 * to matching methods on MonoBehaviours of the joint's GameObject and its children. This overload
 * takes no SendMessageOptions, so Unity applies its default of requiring a receiver. Afterwards
 * the inputs are echoed to the outputs and the joint to result. Without a joint, only errorMessage
 * is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("HingeJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [Obsolete]
    public class HingeJointBroadcastMessageDo1 : LogicBlock
    {
        public Variable HingeJointIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof (string), Name = "methodName")] 
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof (object), Name = "parameter")] 
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof (object), Name = "parameter")]
        public Variable parameterOut;

        /// <summary>
        /// Holds the joint that was messaged, so later blocks can continue working with it.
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
            var methodNameInCorrectType = (string) methodNameIn.Value;
            // parameter passes through as an object with no cast, so any value, including null, is
            // accepted. methodNameIn must hold a string or null.
            var parameterInCorrectType = parameterIn.Value;
			HingeJointInCorrectType.BroadcastMessage(methodNameInCorrectType, parameterInCorrectType);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
            result.Value = HingeJointInCorrectType;
            ActivateTrigger();
        }
    }
}

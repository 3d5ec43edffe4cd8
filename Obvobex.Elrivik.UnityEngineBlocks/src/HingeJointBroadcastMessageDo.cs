/*
 * Calls BroadcastMessage on a HingeJoint taken from a graph variable, passing a method name, one
 * argument and SendMessageOptions read from input variables. Unity invokes the named method on
 * MonoBehaviours on the joint's GameObject and its children. Each input is then copied to its
 * matching output and the joint to result before the success trigger fires. A missing joint sets
 * errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("HingeJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [Obsolete]
    public class HingeJointBroadcastMessageDo : LogicBlock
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

        [Parameter(VariableType.In, typeof (SendMessageOptions), Name = "options")] 
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Receives the HingeJoint instance itself rather than a return value, since
        /// BroadcastMessage returns nothing.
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
            // This check fails for an empty variable, a non-HingeJoint value or a destroyed joint,
            // and in each of these cases nothing below it runs.
            var HingeJointInCorrectType = HingeJointIn.Value as HingeJoint;
            if (HingeJointInCorrectType == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            var methodNameInCorrectType = (string) methodNameIn.Value;
            var parameterInCorrectType = parameterIn.Value;
            // Only the joint is checked. These casts throw unless methodNameIn holds a string or
            // null and optionsIn holds a SendMessageOptions value.
            var optionsInCorrectType = (SendMessageOptions) optionsIn.Value;
			HingeJointInCorrectType.BroadcastMessage(methodNameInCorrectType, parameterInCorrectType, optionsInCorrectType);
			// The outputs take the raw input values rather than the cast locals, so they pass on
			// exactly what was supplied.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
            result.Value = HingeJointInCorrectType;
            ActivateTrigger();
        }
    }
}

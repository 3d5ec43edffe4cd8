/*
 * Calls BroadcastMessage on a HingeJoint with a method name and SendMessageOptions but no
 * argument. Unity looks for the named method on MonoBehaviours of the joint's GameObject and its
 * children. With RequireReceiver it reports an error when no component has the method; with
 * DontRequireReceiver it does not. Inputs are then echoed to their outputs and the joint to
 * result, while a missing joint sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("HingeJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [Obsolete]
    public class HingeJointBroadcastMessageDo3 : LogicBlock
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
            var HingeJointInCorrectType = HingeJointIn.Value as HingeJoint;
            // The as cast together with Unity's null comparison sends empty, mistyped and
            // destroyed inputs alike to Error.
            if (HingeJointInCorrectType == null)
            {
                errorMessage.Value = "HingeJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            var methodNameInCorrectType = (string) methodNameIn.Value;
            // This value is unboxed without a check, so optionsIn must hold a SendMessageOptions
            // value or the block throws before broadcasting.
            var optionsInCorrectType = (SendMessageOptions) optionsIn.Value;
			HingeJointInCorrectType.BroadcastMessage(methodNameInCorrectType, optionsInCorrectType);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
            result.Value = HingeJointInCorrectType;
            ActivateTrigger();
        }
    }
}

/*
 * Reads the instance ID of a HingeJoint taken from a graph variable and writes it as an Int32 to
 * result. Unity assigns the ID per object, so two blocks given the same joint yield the same
 * number, while different joints yield different numbers. Without a joint, errorMessage is set and
 * the Error trigger fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("HingeJoint.GetInstanceID()\r\n\r\nInput parameters:\r\n - HingeJoint Instance (HingeJoint)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Do")]
    [Obsolete]
    public class HingeJointGetInstanceIDDo : LogicBlock
    {
        public Variable HingeJointIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Out, typeof (Int32), Name = "result")]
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
			// Unlike the messaging blocks, result here holds the returned int rather than the
			// joint.
			result.Value = HingeJointInCorrectType.GetInstanceID();
            ActivateTrigger();
        }
    }
}

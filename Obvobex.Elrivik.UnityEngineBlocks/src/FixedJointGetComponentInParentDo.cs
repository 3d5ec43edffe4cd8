/*
 * Runs GetComponentInParent on a FixedJoint as a logic block. In reads the joint and Type t,
 * stores in result the first component found on the joint's GameObject or its ancestors, copies t
 * to tOut and calls ActivateTrigger. A null joint sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ Obsolete ]
    [ VisualLogicBlock("GetComponentInParent", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    [ VisualLogicBlockDescription("FixedJoint.GetComponentInParent()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class FixedJointGetComponentInParentDo : LogicBlock
    {
                public Variable FixedJointIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

        [ Parameter( VariableType.In, typeof(System.Type), Name = "t" ) ]
        public Variable tIn;

        [ Parameter( VariableType.Out, typeof(System.Type), Name = "t" ) ]
        public Variable tOut;

        [ Parameter( VariableType.Out, typeof(UnityEngine.Component), Name = "result" ) ]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ EntryTrigger ]
        public void In()
        {
            var instance = FixedJointIn.Value as UnityEngine.FixedJoint;

            // On this path result and tOut are not written, so they keep whatever an earlier call
            // left in them.
            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;   
            }

            // The search starts at the joint's own GameObject and climbs upward, so
            // typeof(Transform) returns the joint's own Transform.
            result.Value = instance.GetComponentInParent((System.Type)tIn.Value);

            tOut.Value = tIn.Value;
            ActivateTrigger();

        }


    }
}

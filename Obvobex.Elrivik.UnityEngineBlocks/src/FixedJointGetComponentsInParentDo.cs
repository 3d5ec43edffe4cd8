/*
 * Collects components of type t from a FixedJoint's GameObject and all its ancestors via
 * GetComponentsInParent. It writes the array to result, copies t to tOut and then calls
 * ActivateTrigger. A null joint routes to Error with errorMessage set.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponentsInParent", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    [ VisualLogicBlockDescription("FixedJoint.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [ Obsolete ]
    public class FixedJointGetComponentsInParentDo : LogicBlock
    {
        public Variable FixedJointIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

        [ Parameter( VariableType.In, typeof(System.Type), Name = "t" ) ]
        public Variable tIn;

        [ Parameter( VariableType.Out, typeof(System.Type), Name = "t" ) ]
        public Variable tOut;

        [ Parameter( VariableType.Out, typeof(UnityEngine.Component[]), Name = "result" ) ]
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

            // Through Unity's overloaded equality, a destroyed joint also reads as null here, not
            // just a missing or mistyped value.
            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;   
            }

            // Results run from the joint's own GameObject upward. A Transform lookup returns one
            // entry per level, so a joint two levels below an active root, with all levels active,
            // gets three.
            result.Value = instance.GetComponentsInParent((System.Type)tIn.Value);

            tOut.Value = tIn.Value;
            ActivateTrigger();

        }


    }
}

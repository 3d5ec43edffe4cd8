/*
 * Runs the two-argument GetComponentsInChildren on a FixedJoint. In reads the joint, Type t and
 * the includeInactive flag, stores the component array in result, copies both inputs to their
 * matching outputs and calls ActivateTrigger. Without a joint it writes errorMessage, fires Error
 * and leaves the other outputs as they were.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("GetComponentsInChildren", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    [ VisualLogicBlockDescription("FixedJoint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [ Obsolete ]
    public class FixedJointGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable FixedJointIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

        [ Parameter( VariableType.In, typeof(System.Type), Name = "t" ) ]
        public Variable tIn;

        [ Parameter( VariableType.Out, typeof(System.Type), Name = "t" ) ]
        public Variable tOut;

        /// <summary>
        /// When true, components on disabled GameObjects are included in the search.
        /// </summary>
        [ Parameter( VariableType.In, typeof(bool), Name = "includeInactive" ) ]
        public Variable includeInactiveIn;

        [ Parameter( VariableType.Out, typeof(bool), Name = "includeInactive" ) ]
        public Variable includeInactiveOut;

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

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;   
            }

            // With includeInactive true, one enabled and one disabled child collider yield two
            // entries. With false they yield one, matching the single-argument block.
            result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);

            tOut.Value = tIn.Value;
            // Both inputs are echoed unchanged, making the search settings readable from this
            // block's outputs.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();

        }




    }
}

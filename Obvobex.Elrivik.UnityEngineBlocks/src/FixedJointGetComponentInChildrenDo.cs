/*
 * Runs GetComponentInChildren on a FixedJoint for a visual logic graph. In takes the joint and
 * Type t, writes the first match to result, mirrors t into tOut and calls ActivateTrigger. When
 * the joint is missing, errorMessage is set and Error fires, with result left untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ Obsolete ]
    [ VisualLogicBlock("GetComponentInChildren", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    [ VisualLogicBlockDescription("FixedJoint.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class FixedJointGetComponentInChildrenDo : LogicBlock
    {
                public Variable FixedJointIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

        /// <summary>
        /// The component type to search for; it is copied to tOut unchanged after the search.
        /// </summary>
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

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;   
            }

            // The joint's own GameObject is checked before its children, so typeof(Transform)
            // returns the joint's own Transform. No match stores null.
            result.Value = instance.GetComponentInChildren((System.Type)tIn.Value);

            tOut.Value = tIn.Value;
            ActivateTrigger();

        }



    }
}

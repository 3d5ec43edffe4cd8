/*
 * Collects every component of type t on a FixedJoint's GameObject and its children through
 * GetComponentsInChildren. It stores the array in result and echoes t to tOut before calling
 * ActivateTrigger. A null or non-joint input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ Obsolete ]
    [ VisualLogicBlock("GetComponentsInChildren", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    [ VisualLogicBlockDescription("FixedJoint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class FixedJointGetComponentsInChildrenDo : LogicBlock
    {
        public Variable FixedJointIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

        [ Parameter( VariableType.In, typeof(System.Type), Name = "t" ) ]
        public Variable tIn;

        [ Parameter( VariableType.Out, typeof(System.Type), Name = "t" ) ]
        public Variable tOut;

        /// <summary>
        /// Holds a Component[]. Unlike the single-result blocks, an absent match gives an empty
        /// array rather than null.
        /// </summary>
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

            // This overload skips inactive children. For example, a joint whose GameObject has no
            // collider, with two child colliders (one on a disabled child), yields one entry for
            // typeof(Collider).
            result.Value = instance.GetComponentsInChildren((System.Type)tIn.Value);

            tOut.Value = tIn.Value;
            ActivateTrigger();

        }



    }
}

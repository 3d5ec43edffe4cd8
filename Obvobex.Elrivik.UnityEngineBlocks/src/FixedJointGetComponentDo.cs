/*
 * Exposes GetComponent on a FixedJoint as a visual logic block. In reads the joint and a Type from
 * input variables, stores the lookup's result and echoes the Type to typeOut, then calls
 * ActivateTrigger. If the joint is missing, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ Obsolete ]
    [ VisualLogicBlock("GetComponent", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    [ VisualLogicBlockDescription("FixedJoint.GetComponent()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    public class FixedJointGetComponentDo : LogicBlock
    {
                public Variable FixedJointIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

        [ Parameter( VariableType.In, typeof(System.Type), Name = "type" ) ]
        public Variable typeIn;

        [ Parameter( VariableType.Out, typeof(System.Type), Name = "type" ) ]
        public Variable typeOut;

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
            // The as cast yields null for any value that is not a FixedJoint, so a wrong input
            // takes the Error path.
            var instance = FixedJointIn.Value as UnityEngine.FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;   
            }

            // Only the joint's own GameObject is searched. typeof(Transform) always matches, while
            // a type with no match stores null and still exits normally.
            result.Value = instance.GetComponent((System.Type)typeIn.Value);

            typeOut.Value = typeIn.Value;
            ActivateTrigger();

        }

    }
}

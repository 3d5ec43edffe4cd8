/*
 * Same flow as the Type-based GetComponent block, but the component type arrives as a string name.
 * That name is passed to GetComponent and echoed unchanged to typeOut. On a null or destroyed
 * joint, only errorMessage is written and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ Obsolete ]
    [ VisualLogicBlock("GetComponent", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    [ VisualLogicBlockDescription("FixedJoint.GetComponent()\r\n\r\nInput parameters:\r\n - FixedJoint Instance (FixedJoint)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class FixedJointGetComponentDo1 : LogicBlock
    {
                public Variable FixedJointIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
        public Variable errorMessage;

        [ Parameter( VariableType.In, typeof(string), Name = "type" ) ]
        public Variable typeIn;

        [ Parameter( VariableType.Out, typeof(string), Name = "type" ) ]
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
            var instance = FixedJointIn.Value as UnityEngine.FixedJoint;

            // Unity's overloaded equality makes a destroyed joint compare equal to null, so it
            // fails here rather than inside GetComponent.
            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;   
            }

            // A name such as "Transform" finds the GameObject's Transform. An unknown name stores
            // null in result without taking the Error path.
            result.Value = instance.GetComponent((System.String)typeIn.Value);

            typeOut.Value = typeIn.Value;
            ActivateTrigger();

        }
    }
}

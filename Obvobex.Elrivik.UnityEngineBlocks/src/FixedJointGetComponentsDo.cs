/*
 * Wraps Component.GetComponents(Type) on a FixedJoint as a visual logic block. In takes the joint
 * from FixedJointIn and sends a missing one to the Error trigger with a message. Otherwise it
 * stores every component of the requested type from the joint's GameObject in result and echoes
 * the type. Exit and Error are the triggers registered in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[Obsolete]
	[VisualLogicBlockDescription(@"FixedJoint.GetComponents()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    public class FixedJointGetComponentsDo : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.InputVariable, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.OutputVariable, typeof(System.Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.OutputVariable, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        //-----------------

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        //-----------------

        [EntryTrigger]
        public void In()
        {
            // as turns a value of any other type into null, so a wrong type also reaches the Error
            // path below.
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            // UnityEngine.Object overloads ==, so a destroyed joint also counts as null here.
            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = instance.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
			 
            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}

/*
 * Wraps the one-argument SendMessageUpwards(methodName) on a FixedJoint as a visual logic block;
 * it calls the named method without an argument on the joint's GameObject and then on each of its
 * ancestors. A missing joint sets errorMessage and fires Error. Otherwise the name is echoed to
 * methodNameOut and result receives the joint.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[Obsolete]
	[VisualLogicBlockDescription(@"FixedJoint.SendMessageUpwards()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
    public class FixedJointSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.InputVariable, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.OutputVariable, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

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
            // A value that is not a FixedJoint becomes null here, and a destroyed joint compares
            // equal to null, so both take the Error branch.
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity's default RequireReceiver applies, so an unmatched name logs an error.
            instance.SendMessageUpwards ((string)methodNameIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
            result.Value = instance;

            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}

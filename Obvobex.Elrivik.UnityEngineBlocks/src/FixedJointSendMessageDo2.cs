/*
 * Wraps the one-argument SendMessage(methodName) on a FixedJoint as a visual logic block. Unity
 * calls the named method without an argument on every MonoBehaviour of the joint's GameObject. A
 * missing joint instead sets errorMessage and fires Error. The name is echoed to methodNameOut and
 * result receives the joint.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    //---------------------------------------------------------------------
	
	[VisualLogicBlockDescription(@"FixedJoint.SendMessage()

Input parameters:
 - FixedJoint Instance (FixedJoint)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Do")]
	[Obsolete]
    public class FixedJointSendMessageDo2 : LogicBlock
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
            // A non-FixedJoint value becomes null through as, and a destroyed joint compares equal
            // to null, so both end at Error.
            FixedJoint instance = FixedJointIn.Value as FixedJoint;

            if (instance == null)
            {
                errorMessage.Value = "FixedJoint Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity applies RequireReceiver here, logging an error if no component defines the
            // method.
            instance.SendMessage ((string)methodNameIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
            result.Value = instance;

            ActivateTrigger();
        }
    }
    //---------------------------------------------------------------------
}

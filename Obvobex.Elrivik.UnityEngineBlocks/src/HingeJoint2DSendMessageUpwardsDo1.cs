/*
 * Wraps the two-argument SendMessageUpwards on a HingeJoint2D as a visual logic block. In reads
 * the joint, a method name and an argument value from input variables. Unity then calls that
 * method on scripts of the joint's GameObject and its ancestors, after which In copies both inputs
 * to their outputs and stores the joint in result. A null, destroyed or wrong-typed joint instead
 * sets errorMessage and fires the Error trigger, which OnInitializeDefaultData registers alongside
 * Exit.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(_displayName, "UnityEngine/HingeJoint2D", ParentName = _parentName)]
    [VisualLogicBlockDescription(_description)]
    [System.Obsolete]
    public class HingeJoint2DSendMessageUpwardsDo1 : LogicBlock
    {
        const string _displayName = "SendMessageUpwards";
        const string _description = @"HingeJoint2D.SendMessageUpwards()

Input parameters:
 - HingeJoint2D Instance (HingeJoint2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
";
        const string _parentName = "[Inherited] HingeJoint2D Do";

        public Variable HingeJoint2DIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for a null input or any other type, and Unity's overloaded ==
            // also reports a destroyed joint as null, so all of these reach the Error branch.
            UnityEngine.HingeJoint2D instance = this.HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;

            // Returning here skips the send, so methodNameOut, valueOut and result keep their
            // values from an earlier run.
            if (instance == null)
            {
                errorMessage.Value = "HingeJoint2D Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // Without an options argument, this overload uses Unity's default SendMessageOptions.
            // Receivers run synchronously inside the call, before the outputs below are set.
            instance.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // result receives the sending joint, since SendMessageUpwards returns nothing.
            result.Value = instance;
            ActivateTrigger();
        }
    }
}

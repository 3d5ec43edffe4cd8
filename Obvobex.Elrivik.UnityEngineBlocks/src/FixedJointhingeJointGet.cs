/*
 * Reads the hingeJoint property of a FixedJoint and outputs it as a HingeJoint. In casts the
 * input. If the cast gives null, it writes the error text and fires Error. Otherwise it writes
 * hingejointOut and calls the argument-less ActivateTrigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint", @"UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription(@"Return hingeJoint (HingeJoint) property of FixedJoint")]
    [Obsolete]
    public class FixedJointhingeJointGet : LogicBlock
    {
        public Variable FixedJointIn;
[Parameter(VariableType.Output,typeof(HingeJoint),Name="hingeJoint")]
public Variable hingejointOut;
[Parameter(VariableType.Output,typeof(string),Name="Error Message")]
public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Registers both exits that In can take. The "Error" string here must match the name
            // In passes to ActivateTrigger on failure.
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

    [EntryTrigger]
    public void In()
    {
        FixedJoint obj = FixedJointIn.Value as FixedJoint;

        bool isNonNull = obj != null;
        if (!isNonNull)
        {
            errorMessage.Value = "FixedJoint is NULL";
            ActivateTrigger("Error");
            return;
        }
        else if (isNonNull)
        {
            hingejointOut.Value = obj.hingeJoint;
            ActivateTrigger();
        }
    }
    }
}

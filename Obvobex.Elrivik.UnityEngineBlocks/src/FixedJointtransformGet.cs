/*
 * Outputs the Transform of the object that holds a FixedJoint. In casts the input. A null result
 * writes the error text and fires Error. Any other result writes obj.transform to transformOut and
 * calls the argument-less ActivateTrigger. The class is marked [Obsolete], so the compiler warns
 * wherever it is referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", @"UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription(@"Return transform (Transform) property of FixedJoint")]
    [Obsolete]
    public class FixedJointtransformGet : LogicBlock
    {
        public Variable FixedJointIn;
[Parameter(VariableType.Output,typeof(Transform),Name="transform")]
public Variable transformOut;
[Parameter(VariableType.Output,typeof(string),Name="Error Message")]
public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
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
            // The error text is set before Error fires so blocks on that branch can read it;
            // transformOut is not written on this path.
            errorMessage.Value = "FixedJoint is NULL";
            ActivateTrigger("Error");
            return;
        }
        else if (isNonNull)
        {
            transformOut.Value = obj.transform;
            ActivateTrigger();
        }
    }
    }
}

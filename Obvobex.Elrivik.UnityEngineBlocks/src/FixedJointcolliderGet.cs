/*
 * Reads the collider property of a FixedJoint for the graph, outputting a Collider. In checks the
 * cast input. On failure it sets the error text and fires Error. On success it writes colliderOut
 * and calls ActivateTrigger with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider", @"UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription(@"Return collider (Collider) property of FixedJoint")]
    [Obsolete]
    public class FixedJointcolliderGet : LogicBlock
    {
        public Variable FixedJointIn;
[Parameter(VariableType.Output,typeof(Collider),Name="collider")]
public Variable colliderOut;
[Parameter(VariableType.Output,typeof(string),Name="Error Message")]
public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // These names must match the strings In passes to ActivateTrigger; the "Error" call
            // depends on this registration.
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
            colliderOut.Value = obj.collider;
            ActivateTrigger();
        }
    }
    }
}

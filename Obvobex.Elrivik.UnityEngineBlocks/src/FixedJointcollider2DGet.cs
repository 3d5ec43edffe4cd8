/*
 * Reads the collider2D property of a FixedJoint as a Collider2D. In casts the input, then takes
 * one of two exits. On failure it sets the error text and fires Error. On success it writes
 * collider2dOut and calls the argument-less ActivateTrigger. Unlike most sibling getters, this
 * class carries no [Obsolete] mark.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("collider2D", @"UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription(@"Return collider2D (Collider2D) property of FixedJoint")]
    public class FixedJointcollider2DGet : LogicBlock
    {
        public Variable FixedJointIn;
[Parameter(VariableType.Output,typeof(Collider2D),Name="collider2D")]
public Variable collider2dOut;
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
        // A value that is missing or not a FixedJoint becomes null here rather than raising an
        // exception.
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
            collider2dOut.Value = obj.collider2D;
            ActivateTrigger();
        }
    }
    }
}

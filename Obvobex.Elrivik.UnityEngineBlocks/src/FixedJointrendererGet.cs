/*
 * Reads the renderer property of a FixedJoint and outputs it as a Renderer. In casts the input to
 * a FixedJoint. A null result writes the error text and fires Error. Any other result writes
 * rendererOut and calls ActivateTrigger with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", @"UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription(@"Return renderer (Renderer) property of FixedJoint")]
	[Obsolete]
    public class FixedJointrendererGet : LogicBlock
    {
        public Variable FixedJointIn;
[Parameter(VariableType.Output,typeof(Renderer),Name="renderer")]
public Variable rendererOut;
[Parameter(VariableType.Output,typeof(string),Name="Error Message")]
public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            // Declares the two exits that In uses. "Error" must match the name passed to
            // ActivateTrigger on the failure path.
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
            rendererOut.Value = obj.renderer;
            ActivateTrigger();
        }
    }
    }
}

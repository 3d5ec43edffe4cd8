/*
 * Reads the guiTexture property of a FixedJoint as a GUITexture. In works in two steps: it casts
 * the input, then branches. On failure it writes the error text and fires Error. On success it
 * writes guitextureOut and calls ActivateTrigger with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiTexture", @"UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [VisualLogicBlockDescription(@"Return guiTexture (GUITexture) property of FixedJoint")]
	[Obsolete]
    public class FixedJointguiTextureGet : LogicBlock
    {
        public Variable FixedJointIn;
[Parameter(VariableType.Output,typeof(GUITexture),Name="guiTexture")]
public Variable guitextureOut;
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
        // An empty input and one holding another component type both become null here, so both end
        // on Error instead of throwing.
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
            guitextureOut.Value = obj.guiTexture;
            ActivateTrigger();
        }
    }
    }
}

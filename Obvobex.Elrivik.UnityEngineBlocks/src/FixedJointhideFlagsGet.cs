/*
 * Reads the hideFlags property of a FixedJoint into hideflagsOut and calls ActivateTrigger. When
 * the input is not a live FixedJoint, it writes errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("hideFlags", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [ VisualLogicBlockDescription("Return hideFlags (HideFlags) property of FixedJoint")]
    [ Obsolete ]
    public class FixedJointhideFlagsGet : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter( VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags" )]
        public Variable hideflagsOut;

        [Parameter( VariableType.Out, typeof(string), Name = "Error Message" )]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ EntryTrigger ]
        public void In()
        {
            var instance = FixedJointIn.Value as UnityEngine.FixedJoint;
            // The null test is stored once and reused by both branches; the second branch is
            // reached only when the joint exists.
            var instanceHasValue = instance != null;
            if( !instanceHasValue )
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            if( instanceHasValue )
            {
                // HideFlags is a flags enum, so the output can combine several values, for example
                // HideInHierarchy together with NotEditable.
                hideflagsOut.Value = instance.hideFlags;
                ActivateTrigger();
            }
        }

    }
}

/*
 * Reads a FixedJoint's tag into tagOut and calls ActivateTrigger. If the input holds no live
 * FixedJoint, errorMessage is set, Error fires and tagOut keeps its previous value.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("tag", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [ VisualLogicBlockDescription("Return tag (String) property of FixedJoint")]
    [ Obsolete ]
    public class FixedJointtagGet : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter( VariableType.Out, typeof(string), Name = "tag" )]
        public Variable tagOut;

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
            // Unity's overloaded inequality counts a destroyed joint as null, so such a joint also
            // takes the Error path.
            var instanceHasValue = instance != null;
            if( !instanceHasValue )
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            if( instanceHasValue )
            {
                // The tag belongs to the joint's GameObject, so an untagged object yields
                // "Untagged".
                tagOut.Value = instance.tag;
                ActivateTrigger();
            }
        }


    }
}

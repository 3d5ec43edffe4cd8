/*
 * Returns a FixedJoint's name through nameOut and calls ActivateTrigger. On a null or destroyed
 * joint it writes errorMessage and fires Error, leaving nameOut unchanged.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("name", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Get")]
    [ VisualLogicBlockDescription("Return name (String) property of FixedJoint")]
    [ Obsolete ]
    public class FixedJointnameGet : LogicBlock
    {
        public Variable FixedJointIn;

        [Parameter( VariableType.Out, typeof(string), Name = "name" )]
        public Variable nameOut;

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
            // The as cast above makes any non-joint value null, so it fails this check the same
            // way a missing joint does.
            var instanceHasValue = instance != null;
            if( !instanceHasValue )
            {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger( "Error" );
                return;
            }
            if( instanceHasValue )
            {
                // A component's name is its GameObject's name, so a joint on a GameObject called
                // "Door" outputs "Door".
                nameOut.Value = instance.name;
                ActivateTrigger();
            }
        }


    }
}

/*
 * Assigns hideFlagsIn to a FixedJoint's hideFlags, passes the same joint out through FixedJointOut
 * and calls ActivateTrigger. A missing or non-joint input writes errorMessage and fires Error
 * without touching the joint.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("hideFlags", "UnityEngine/FixedJoint", ParentName = "[Inherited] FixedJoint Set")]
    [ VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of FixedJoint")]
    [ Obsolete ]
    public class FixedJointhideFlagsSet : LogicBlock
    {
        public Variable FixedJointIn;

        [ Parameter( VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags" ) ]
        public Variable hideFlagsIn;

        /// <summary>
        /// Receives the joint only after the assignment, so blocks reading it see the updated
        /// flags.
        /// </summary>
        public Variable FixedJointOut;

        [ Parameter( VariableType.Out, typeof(string), Name = "Error Message" ) ]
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
            var instanceHasValue = instance != null;
            if (!instanceHasValue) {
                errorMessage.Value = "FixedJoint is NULL";
                ActivateTrigger ("Error");
                return;
            }
            if (instanceHasValue) {
                // The flags apply to this component object only, not to its GameObject.
                instance.hideFlags = ( UnityEngine.HideFlags )hideFlagsIn.Value;
                FixedJointOut.Value = instance;
                ActivateTrigger ();
            }
        }



    }
}

/*
 * Gives a visual script the constantForce component reached through a ConfigurableJoint. The In
 * entry point validates the input variable, then either writes the result to constantforceOut or
 * routes the failure to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("constantForce", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointconstantForceGet : LogicBlock
    {
        public Variable ConfigurableJointIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ConfigurableJoint configurableJoint = (ConfigurableJointIn.Value) as UnityEngine.ConfigurableJoint;
            bool b = (configurableJoint != null);

            // Returning right after the Error trigger keeps the success branch below from also
            // running for the same call.
            if (!b)
            {
                errorMessage.Value = ("ConfigurableJoint is NULL");
                ActivateTrigger("Error");
                return;
            }

            if (b)
            {
                // The property result itself is not checked, so a null ConstantForce still leaves
                // through the success trigger.
                constantforceOut.Value = (configurableJoint.constantForce);
                ActivateTrigger();
            }
        }
    }
}

/*
 * Renames the object behind a ConfigurableJoint from a visual script. In checks the joint, assigns
 * the string from nameIn, and passes the same joint on through ConfigurableJointOut so later
 * blocks can keep working with it.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets name (String) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointnameSet : LogicBlock
    {
        public Variable ConfigurableJointIn;

        [Parameter(VariableType.In, typeof(System.String), Name = "name")]
        public Variable nameIn;
        public Variable ConfigurableJointOut;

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

            if (!b)
            {
                errorMessage.Value = ("ConfigurableJoint is NULL");
                ActivateTrigger("Error");
                return;
            }

            if (b)
            {
                // The explicit string cast throws InvalidCastException if nameIn holds a
                // non-string value; a null Value is cast to null without error.
                configurableJoint.name = (string)(nameIn.Value);
                // ConfigurableJointOut is written only on success; on the error path it keeps its
                // previous value.
                ConfigurableJointOut.Value = (configurableJoint);
                ActivateTrigger();
            }
        }
    }
}

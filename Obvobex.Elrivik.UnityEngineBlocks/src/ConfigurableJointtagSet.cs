/*
 * Sets the tag of the object behind a ConfigurableJoint from a visual script. In validates the
 * joint, assigns the string in tagIn, then forwards the joint through ConfigurableJointOut for
 * chained blocks.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointtagSet : LogicBlock
    {
        public Variable ConfigurableJointIn;

        [Parameter(VariableType.In, typeof(System.String), Name = "tag")]
        public Variable tagIn;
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
                // The cast to string throws if tagIn holds another type, and a throw here skips
                // both the output and the trigger below.
                configurableJoint.tag = (string)(tagIn.Value);
                // Passing the joint through unchanged lets a following block take it from here
                // instead of rewiring the original source.
                ConfigurableJointOut.Value = (configurableJoint);
                ActivateTrigger();
            }
        }
    }
}

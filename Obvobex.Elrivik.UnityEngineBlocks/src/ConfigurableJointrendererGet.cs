/*
 * Obtains the renderer property of a ConfigurableJoint for a visual logic graph and writes it to
 * rendererOut. When the input is not a usable joint, it writes a fixed message to errorMessage and
 * activates Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of ConfigurableJoint")]
    [Obsolete]
    public class ConfigurableJointrendererGet : LogicBlock
    {
        public Variable ConfigurableJointIn;

        [Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


        /// <summary>
        /// Only these two names are registered; In uses Error by name, and Exit is not named
        /// anywhere in the block's own code.
        /// </summary>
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
                // The Renderer is stored as returned, even if it is null.
                rendererOut.Value = (configurableJoint.renderer);
                ActivateTrigger();
            }
        }
    }
}

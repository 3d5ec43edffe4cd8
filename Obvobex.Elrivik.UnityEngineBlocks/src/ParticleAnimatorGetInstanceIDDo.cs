/*
 * Obsolete block that calls GetInstanceID on a ParticleAnimator and writes the resulting int to
 * result. When the instance is null, destroyed or of another type, it sets errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescriptionAttribute("ParticleAnimator.GetInstanceID()\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete()]
    public class ParticleAnimatorGetInstanceIDDo : LogicBlock
    {
        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ParticleAnimator particleAnimator = ParticleAnimatorIn.Value as ParticleAnimator;
            if(particleAnimator == null)
            {
                errorMessage.Value = ("ParticleAnimator Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // GetInstanceID comes from UnityEngine.Object and returns an int unique to this object
            // while it exists in the running session. The Error branch returns early, so this line
            // runs only with a live ParticleAnimator.
            int instanceID = particleAnimator.GetInstanceID();
            result.Value = instanceID;
            ActivateTrigger();
        }
    }
}

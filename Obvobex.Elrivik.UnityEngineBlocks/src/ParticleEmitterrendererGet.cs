/*
 * Graph block that reads renderer (Renderer) from a ParticleEmitter each time In fires, sending it
 * to rendererOut with the success trigger, or sending a NULL-emitter message to errorMessage with
 * the Error trigger when no live emitter is supplied.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("renderer", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterrendererGet : LogicBlock
    {
        #region Input Data

        /// <summary>
        /// Expected to hold a ParticleEmitter; any other value type is handled the same as null.
        /// </summary>
        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Variable rendererOut;

        [Parameter(VariableType.ParameterOut, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output Trigger

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #endregion

        #region Entry Triggers

        [EntryTrigger]
        public void In()
        {
            // Unity's overloaded == on the cast result also treats a destroyed emitter as null
            // here.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                // Set ahead of Error so that blocks on that trigger can read it; it stays set
                // after later successes.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // The Renderer value is not null-checked, so a null result still counts as
                // success.
                rendererOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).renderer;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}

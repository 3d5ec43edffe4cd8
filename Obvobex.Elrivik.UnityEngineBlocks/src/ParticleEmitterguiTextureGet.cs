/*
 * In the In entry, the input is cast to ParticleEmitter; a live emitter yields its guiTexture
 * (GUITexture) on guitextureOut plus the success trigger, and a missing, destroyed or wrong-typed
 * input yields an error message plus the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiTexture", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterguiTextureGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Variable guitextureOut;

        [Parameter(VariableType.ParameterOut, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output Trigger

        public override void OnInitializeDefaultData()
        {
            // Error is the name the failure branch of In fires, so it must keep this exact
            // spelling.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #endregion

        #region Entry Triggers

        [EntryTrigger]
        public void In()
        {
            // The as operator avoids an exception on a mismatched type by giving null, which this
            // check then routes to Error.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // The property value is not tested, so a null GUITexture reaches the output on the
                // success path.
                guitextureOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).guiTexture;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}

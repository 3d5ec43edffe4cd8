/*
 * Graph block that reads guiText (GUIText) from a ParticleEmitter input when In fires, storing it
 * in guitextOut and firing the success trigger, or storing an error message and firing Error when
 * the input yields no live emitter.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("guiText", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterguiTextGet : LogicBlock
    {
        #region Input Data

        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Variable guitextOut;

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
            // Because of the as cast, a value of another type behaves exactly like an empty input,
            // and Unity's equality adds destroyed emitters to the same case.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                // Only this branch fires Error; errorMessage keeps its text afterwards until
                // another failure overwrites it.
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // The GUIText result is written as returned, so a null one still counts as
                // success.
                guitextOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).guiText;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}

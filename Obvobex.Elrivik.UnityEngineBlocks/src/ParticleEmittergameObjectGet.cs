/*
 * On its In entry, takes a ParticleEmitter from the input variable and outputs its gameObject
 * (GameObject) property with the success trigger, or sets a NULL-emitter message and fires Error
 * if the input is absent, destroyed or not an emitter.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gameObject", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmittergameObjectGet : LogicBlock
    {
        #region Input Data

        /// <summary>
        /// Expected to hold a ParticleEmitter; In reads it once per firing and never writes to it.
        /// </summary>
        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.GameObject), Name = "gameObject")]
        public Variable gameobjectOut;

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
            // The cast result is compared through UnityEngine.Object's == so that a destroyed
            // emitter fails this check just as a missing one does.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                // Set before Error fires so that blocks wired to that trigger see the message.
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                gameobjectOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).gameObject;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}

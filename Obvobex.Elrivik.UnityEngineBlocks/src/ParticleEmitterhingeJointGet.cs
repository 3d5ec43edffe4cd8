/*
 * Logic block reading the hingeJoint (HingeJoint) property from a ParticleEmitter: each In firing
 * either copies that value to hingejointOut and fires the success trigger, or writes an error text
 * and fires Error if the input holds no live emitter.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hingeJoint", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Get")]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleEmitter")]
    [Obsolete]
    public class ParticleEmitterhingeJointGet : LogicBlock
    {
        #region Input Data

        /// <summary>
        /// Read by In only through an as cast, so a value of any type other than ParticleEmitter
        /// counts as missing.
        /// </summary>
        public Variable ParticleEmitterIn;

        #endregion

        #region Output Data

        [Parameter(VariableType.ParameterOut, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Variable hingejointOut;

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
            // Comparing the cast result with == uses Unity's object equality, which also reports a
            // destroyed emitter as null.
            if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter == null)
            {
                errorMessage.Value = "ParticleEmitter is NULL";
                ActivateTrigger("Error");
            }
            else if (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter != null == true)
            {
                // No null test follows, so a missing HingeJoint reaches the output as null
                // together with the success trigger.
                hingejointOut.Value = (ParticleEmitterIn.Value as UnityEngine.ParticleEmitter).hingeJoint;
                ActivateTrigger();
            }
            else
            { }
        }

        #endregion
    }
}

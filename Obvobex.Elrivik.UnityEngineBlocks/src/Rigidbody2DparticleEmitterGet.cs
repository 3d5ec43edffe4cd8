/*
 * Reads the particleEmitter property of a Rigidbody2D for the visual logic graph. In resolves
 * Rigidbody2DIn and sends a null, destroyed or wrong-typed object to the Error trigger with a
 * message. Otherwise it places particleEmitter in particleemitterOut and fires the parameterless
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return particleEmitter (ParticleEmitter) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Rigidbody2D")]
    [Obsolete] /* API is deprecated */
    public class Rigidbody2DparticleEmitterGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;
        [ParameterAttribute(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast yields null for a value of another type, so the check below covers both
            // missing and mistyped input.
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            if (Rigidbody2D == null)
            {
                // The same message is set whether the input was null or simply not a Rigidbody2D.
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (Rigidbody2D != null)
            {                particleemitterOut.Value = Rigidbody2D.particleEmitter;
            ActivateTrigger();
            }
        }
    }
}

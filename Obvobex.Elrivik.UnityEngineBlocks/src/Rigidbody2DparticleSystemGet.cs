/*
 * Reads the particleSystem property of a Rigidbody2D for the visual logic graph. For a null,
 * destroyed or wrong-typed object, In checks Rigidbody2DIn, writes an error message and fires
 * Error. Otherwise it copies particleSystem to particlesystemOut and fires the parameterless
 * trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return particleSystem (ParticleSystem) property of Rigidbody2D
    /// </summary>
    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/Rigidbody2D", ParentName="[Inherited] Rigidbody2D Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Rigidbody2D")]
    public class Rigidbody2DparticleSystemGet : LogicBlock
    {
        public Variable Rigidbody2DIn;
        [ParameterAttribute(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;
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
            UnityEngine.Rigidbody2D Rigidbody2D = Rigidbody2DIn.Value as UnityEngine.Rigidbody2D;
            // Unity's == overload applies here, so a rigidbody whose object was destroyed is
            // treated like null.
            if (Rigidbody2D == null)
            {
                errorMessage.Value = "Rigidbody2D is NULL";
                ActivateTrigger("Error");
                // This return keeps particlesystemOut from being written on bad input.
                return;
            }
            if (Rigidbody2D != null)
            {                particlesystemOut.Value = Rigidbody2D.particleSystem;
            ActivateTrigger();
            }
        }
    }
}

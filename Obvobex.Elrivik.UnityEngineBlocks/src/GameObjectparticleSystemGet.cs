/*
 * Outputs the particleSystem property of a GameObject when In runs. If the input is null, not a
 * GameObject, or a destroyed object, it writes an error message and fires "Error" instead of
 * reading the property.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return particleSystem (ParticleSystem) property of GameObject
	/// </summary>
    [VisualLogicBlock("particleSystem", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of GameObject")]
    public class GameObjectparticleSystemGet : LogicBlock
    {
        public Variable GameObjectIn;
		
        [Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
        public Variable particlesystemOut;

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
            GameObject instance = GameObjectIn.Value as GameObject;
            // Unity's overloaded == makes a destroyed object fail this check just as null does.
            if (instance == null)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Stores whatever the property yields, without checking it before the trigger fires.
            particlesystemOut.Value = instance.particleSystem;
            base.ActivateTrigger();

        }		
    }	
}

/*
 * Reads the rigidbody2D property of the ParticleSystem in ParticleSystemIn into rigidbody2dOut
 * when In runs; with no live ParticleSystem it writes errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Return rigidbody2D (Rigidbody2D) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("rigidbody2D", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of ParticleSystem")]
    public class ParticleSystemrigidbody2DGet : LogicBlock {
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(Rigidbody2D), Name="rigidbody2D")]
		public Variable rigidbody2dOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
		    // The as cast returns null for an empty input or another type, and Unity's overloaded
		    // != counts a destroyed ParticleSystem as null too; all of these go to Error with
		    // rigidbody2dOut unchanged.
		    bool hasParticleSystem = (ParticleSystemIn.Value as ParticleSystem) != null;
		    if ((!hasParticleSystem))
		    {
		        this.errorMessage.Value = "ParticleSystem is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    if(hasParticleSystem) {
		        rigidbody2dOut.Value = ((ParticleSystem) ParticleSystemIn.Value).rigidbody2D;
		        ActivateTrigger();
		    }
		}
    }
}

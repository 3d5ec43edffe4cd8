/*
 * Graph block that exposes a MeshCollider's particleSystem property. In validates MeshColliderIn,
 * then either writes particlesystemOut and fires the unnamed trigger, or writes errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particleSystem","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of MeshCollider")]
	public class MeshColliderparticleSystemGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The input is cast again here because the result of the as-cast in the check above is
			// not kept.
			particlesystemOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).particleSystem;
			this.ActivateTrigger(); 
		}
	}
}

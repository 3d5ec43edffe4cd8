/*
 * Reads the particleSystem shortcut property of a NavMeshAgent for a logic graph. In sends a null,
 * destroyed or wrong-typed agent to Error with a message. Otherwise it writes the agent's
 * particleSystem to particlesystemOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	public class NavMeshAgentparticleSystemGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var navMeshAgent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent ;
			bool isNotNull = navMeshAgent != null;
			// Empty and wrong-typed inputs fail the as-cast, and Unity's overloaded != makes a
			// destroyed agent count as null too.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// particleSystem is read through the agent's Component base.
			if (isNotNull) {particlesystemOut.Value = (navMeshAgent as Component).particleSystem;
			this.ActivateTrigger ();
			}
		}
	}
}

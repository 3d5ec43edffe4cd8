/*
 * Reads the collider2D shortcut property of a NavMeshAgent for a logic graph. In casts the input
 * and sends a null, destroyed or non-agent value to Error with a message. Otherwise it writes the
 * agent's collider2D to collider2dOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlockDescriptionAttribute("Return collider2D (Collider2D) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("collider2D", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	public class NavMeshAgentcollider2DGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.Collider2D), Name="collider2D")]
		public Variable collider2dOut;
		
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
			// The as-cast gives null for an empty or wrong-typed input, and Unity's overloaded !=
			// reports a destroyed agent as null too.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// The cast reaches the property through the agent's Component base.
			if (isNotNull) {collider2dOut.Value = (navMeshAgent as Component).collider2D;
			this.ActivateTrigger ();
			}
		}
	}
}

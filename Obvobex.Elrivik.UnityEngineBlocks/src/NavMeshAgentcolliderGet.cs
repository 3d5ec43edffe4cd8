/*
 * Exposes the collider shortcut property of a NavMeshAgent as an obsolete-marked logic block. In
 * routes a null, destroyed or wrong-typed agent to Error with a message. Otherwise it writes the
 * agent's collider to colliderOut before firing the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	/// <summary>
	/// ObsoleteAttribute makes the compiler warn wherever this block type is referenced in code.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlockAttribute("collider", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of NavMeshAgent")]
	public class NavMeshAgentcolliderGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.Collider), Name="collider")]
		public Variable colliderOut;
		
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
			// An empty input and a value of another type both fail the as-cast, and Unity's
			// overloaded != also counts a destroyed agent as null.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			if (isNotNull) {colliderOut.Value = (navMeshAgent as Component).collider;
			this.ActivateTrigger ();
			}
		}
	}
}

/*
 * Exposes the gameObject of a NavMeshAgent as an obsolete-marked logic block. A null, destroyed or
 * wrong-typed input sets the error message and fires Error. Otherwise In writes the owning
 * GameObject to gameobjectOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	public class NavMeshAgentgameObjectGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.GameObject), Name="gameObject")]
		public Variable gameobjectOut;
		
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
			// Empty, wrong-typed and destroyed inputs all arrive here, since the as-cast and
			// Unity's overloaded != treat each as null.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// Read through the Component base: the GameObject the agent component is attached to.
			if (isNotNull) {gameobjectOut.Value = (navMeshAgent as Component).gameObject;
			this.ActivateTrigger ();
			}
		}
	}
}

/*
 * Reads the tag of a NavMeshAgent as an obsolete-marked logic block. A null, destroyed or
 * wrong-typed input sets the error message and fires Error. Otherwise In writes the tag to tagOut
 * and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescriptionAttribute("Return tag (String) property of NavMeshAgent")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockAttribute("tag", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	public class NavMeshAgenttagGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(string), Name="tag")]
		public Variable tagOut;
		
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
			// Empty, wrong-typed and destroyed inputs all reach this branch, through the as-cast
			// and Unity's overloaded !=.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// A component's tag is the tag of its GameObject.
			if (isNotNull) {tagOut.Value = (navMeshAgent as Component).tag;
			this.ActivateTrigger ();
			}
		}
	}
}

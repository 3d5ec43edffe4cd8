/*
 * Reads the name of a NavMeshAgent as an obsolete-marked logic block. A null, destroyed or
 * wrong-typed input sets the error message and fires Error. Otherwise In writes the name to
 * nameOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("name", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	public class NavMeshAgentnameGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(string), Name="name")]
		public Variable nameOut;
		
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
			// Empty, wrong-typed and destroyed inputs fail here, via the as-cast and Unity's
			// overloaded !=.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// A component's name is the name of the GameObject it is attached to.
			if (isNotNull) {nameOut.Value = (navMeshAgent as Component).name;
			this.ActivateTrigger ();
			}
		}
	}
}

/*
 * Reads the hideFlags of a NavMeshAgent as an obsolete-marked logic block. A null, destroyed or
 * wrong-typed input sets the error message and fires Error. Otherwise In writes the agent's
 * HideFlags value to hideflagsOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
	public class NavMeshAgenthideFlagsGet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(UnityEngine.HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		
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
			// Empty and wrong-typed inputs fail the as-cast, and Unity's overloaded != treats a
			// destroyed agent as null as well.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// hideFlags belongs to UnityEngine.Object, hence this cast rather than Component.
			if (isNotNull) {hideflagsOut.Value = (navMeshAgent as UnityEngine.Object).hideFlags;
			this.ActivateTrigger ();
			}
		}
	}
}

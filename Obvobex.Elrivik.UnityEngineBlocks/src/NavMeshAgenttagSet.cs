/*
 * Sets the tag of a NavMeshAgent from a logic graph. In rejects a null, destroyed or wrong-typed
 * agent through Error with a message. Otherwise it assigns tagIn, passes the agent out on
 * NavMeshAgentOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[System.ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("tag", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Set")]
	public class NavMeshAgenttagSet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.InputProperty, typeof(string), Name="tag")]
		public Variable tagIn;
		
		public Variable NavMeshAgentOut;
		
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
			// The as-cast makes empty or wrong-typed inputs null, and Unity's overloaded != treats
			// a destroyed agent likewise.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// tagIn must hold a string or null for the cast; the tag is stored on the agent's
			// GameObject, so siblings see it too.
			if (isNotNull) {(navMeshAgent as Component).tag = (string)tagIn.Value;
			// Same agent reference, typed as Component, handed on for chaining.
			NavMeshAgentOut.Value = (navMeshAgent as Component);
			this.ActivateTrigger ();
			}
		}
	}
}

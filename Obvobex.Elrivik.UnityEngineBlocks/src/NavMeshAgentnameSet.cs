/*
 * Renames a NavMeshAgent from a logic graph. In rejects a null, destroyed or wrong-typed agent
 * through Error with a message. Otherwise it assigns nameIn, passes the agent out on
 * NavMeshAgentOut and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of NavMeshAgent")]
	[VisualLogicBlockAttribute("name", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Set")]
	[System.ObsoleteAttribute]
	public class NavMeshAgentnameSet : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.InputProperty, typeof(string), Name="name")]
		public Variable nameIn;
		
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
			// The as-cast turns empty or wrong-typed inputs into null, and Unity's overloaded !=
			// treats a destroyed agent the same way.
			if (isNotNull == false)
			{
				errorMessage.Value = "NavMeshAgent is NULL";
				this.ActivateTrigger ("Error");
				return ;
			}
			// nameIn must hold a string or null; because components share their GameObject's name,
			// this renames the GameObject too.
			if (isNotNull) {(navMeshAgent as UnityEngine.Object).name = (string)nameIn.Value;
			// Same agent reference handed on for chaining.
			NavMeshAgentOut.Value = (navMeshAgent as UnityEngine.Object);
			this.ActivateTrigger ();
			}
		}
	}
}

/*
 * Wraps NavMeshAgent.CompleteOffMeshLink as a logic block. A null, destroyed or wrong-typed input
 * sets the error message and fires Error. Otherwise In completes the link, passes the agent out on
 * result, and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;

	[VisualLogicBlockDescriptionAttribute("NavMeshAgent.CompleteOffMeshLink()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n\r\n")]
	[VisualLogicBlockAttribute("CompleteOffMeshLink", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
	public class NavMeshAgentCompleteOffMeshLinkDo : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var navMeshAgent= NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			// Covers empty, wrong-typed and destroyed inputs alike, because the as-cast and
			// Unity's overloaded == both make them compare equal to null.
			if (navMeshAgent==null) {
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			navMeshAgent.CompleteOffMeshLink ();
			result.Value = navMeshAgent;
			this.ActivateTrigger ();
		}
	}
}

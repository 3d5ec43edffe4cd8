/*
 * Wraps NavMeshAgent.ActivateCurrentOffMeshLink as a visual logic block. In reads the agent from
 * NavMeshAgentIn; a missing agent sets the error message and fires Error. Otherwise In applies the
 * activated flag, echoes the flag and the agent to the outputs, and fires the parameterless
 * trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockAttribute("ActivateCurrentOffMeshLink", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
	[VisualLogicBlockDescriptionAttribute("NavMeshAgent.ActivateCurrentOffMeshLink()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - activated (Boolean)\r\n\r\nOutput parameters:\r\n - activated (Boolean)\r\n")]
	public class NavMeshAgentActivateCurrentOffMeshLinkDo : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		/// <summary>
		/// Written only on the Error path; on success it keeps whatever value it held before.
		/// </summary>
		[ParameterAttribute(VariableType.OutputProperty, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable activatedIn;
		
		public Variable activatedOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			// The "Error" name registered here must match the string In passes to ActivateTrigger.
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var navMeshAgent= NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
			// The as-cast gives null for an empty input or a value of another type, and Unity's
			// overloaded == also treats a destroyed agent as null, so all three cases land here.
			if (navMeshAgent==null) {
				errorMessage.Value = "NavMeshAgent Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}
			// activatedIn must hold a boxed bool, or the unboxing cast throws.
			navMeshAgent.ActivateCurrentOffMeshLink ((bool)activatedIn.Value);
			activatedOut.Value = activatedIn.Value;
			// Hands the same agent on so later blocks can chain on it.
			result.Value = navMeshAgent;
			this.ActivateTrigger ();
		}
	}
}

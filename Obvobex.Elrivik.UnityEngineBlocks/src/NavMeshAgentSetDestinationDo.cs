/*
 * Wraps NavMeshAgent.SetDestination as a branching block. In sends targetIn to the agent and
 * stores the returned success flag in result. It then copies the target to targetOut and fires the
 * parameterless trigger when the flag is true, or "FALSE" when it is false.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using System;
	using UnityEngine;

	[VisualLogicBlockDescriptionAttribute("NavMeshAgent.SetDestination()\r\n\r\nInput parameters:\r\n - NavMeshAgent Instance (NavMeshAgent)\r\n - target (Vector3)\r\n\r\nOutput parameters:\r\n - target (Vector3)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlockAttribute("SetDestination", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Do")]
	public class NavMeshAgentSetDestinationDo : LogicBlock
	{
		public Variable NavMeshAgentIn;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable targetIn;
		
		public Variable targetOut;
		
		[ParameterAttribute(VariableType.OutputProperty, typeof(bool), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Precondition: NavMeshAgentIn holds a NavMeshAgent and targetIn a boxed Vector3; a
			// value of another type makes the cast throw.
			var mInstance = (UnityEngine.NavMeshAgent)NavMeshAgentIn.Value;
			result.Value = mInstance.SetDestination((UnityEngine.Vector3)targetIn.Value);
			// Set before branching so both outcomes see the echoed target.
			targetOut.Value = targetIn.Value;
			// result was just assigned a bool, so unboxing it reads back SetDestination's return
			// value.
			if ((bool)result.Value) {
				ActivateTrigger ();
				return;
			}
			
			ActivateTrigger ("FALSE");
		}
	}
}

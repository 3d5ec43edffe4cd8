/*
 * Reads a WheelCollider's isTrigger flag into a bool output. Each call takes one of two paths: a
 * null collider writes the error message and fires Error, while a present one copies the flag and
 * fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property isTrigger.
	/// </summary>
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of WheelCollider")]
	[VisualLogicBlockAttribute("isTrigger", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
	public class WheelColliderisTriggerGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "isTrigger")]
		public Variable istriggerOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#endregion
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		

		[EntryTrigger]
		public void In()
		{
			var wheelCollider = (WheelColliderIn.Value as WheelCollider);
			var isNotNull = wheelCollider != null;
			if(!isNotNull)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				
				
				return;
				
			}else if (isNotNull)
			{
				// istriggerOut is written only on this branch, so after an Error it keeps its
				// previous value and does not reflect the current collider.
				istriggerOut.Value =	wheelCollider.isTrigger;
				
				ActivateTrigger();
			}
		}
	}
}

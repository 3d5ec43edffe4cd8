/*
 * Sets a WheelCollider's isTrigger flag from a bool input and forwards the same collider through
 * WheelColliderOut for chaining. In checks the collider before reading the flag input. On a null
 * collider it sets the error message, fires Error and returns without changing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Sets the value for the property isTrigger.
	/// </summary>
	[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of WheelCollider")]
	[VisualLogicBlockAttribute("isTrigger", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set")]
	public class WheelColliderisTriggerSet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Input, typeof(bool), Name = "isTrigger")]
		public Variable isTriggerIn;
		
		[Parameter(VariableType.Output, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderOut;
		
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
				wheelCollider.isTrigger = 	(bool) isTriggerIn.Value;
				// The output holds the very instance that was changed, not a copy, since
				// WheelCollider is a reference type; later blocks see the new flag.
				WheelColliderOut.Value = wheelCollider;
				
				ActivateTrigger();
			}
		}
	}
}

/*
 * Sets a WheelCollider's enabled flag from a bool input and passes the same collider on through
 * WheelColliderOut. In checks only the collider. A null input writes the error message and fires
 * Error, leaving the collider output untouched.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Sets the value for the property enabled.
	/// </summary>
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of WheelCollider")]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set")]
	public class WheelColliderenabledSet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		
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
				// The assignment happens before WheelColliderOut is written, so downstream blocks
				// receive the collider already changed. The bool cast is unguarded, and a failure
				// there does not reach Error.
				wheelCollider.enabled = 	(bool) enabledIn.Value;
				WheelColliderOut.Value = wheelCollider;
				
				ActivateTrigger();
			}
		}
	}
}

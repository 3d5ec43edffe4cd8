/*
 * Writes a float into a WheelCollider's brakeTorque and hands the same collider on as output, so
 * later blocks can keep using it. In checks the collider before touching the torque input. A null
 * collider sets the error message and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Sets the value for the property brakeTorque.
	/// </summary>
	[VisualLogicBlock("brakeTorque", "UnityEngine/WheelCollider", ParentName = "WheelCollider Set")]
	[VisualLogicBlockDescription("Sets brakeTorque (Single) property of WheelCollider")]
	public class WheelColliderbrakeTorqueSet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Input, typeof(float), Name = "brakeTorque")]
		public Variable brakeTorqueIn;
		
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
				// The torque input is cast only after the null check, so an empty collider input
				// never reads it. The cast itself is not guarded, so a failure there escapes In
				// instead of reaching Error.
				wheelCollider.brakeTorque = 	(float) brakeTorqueIn.Value;
				WheelColliderOut.Value = wheelCollider;
				
				ActivateTrigger();
			}
		}
	}
}

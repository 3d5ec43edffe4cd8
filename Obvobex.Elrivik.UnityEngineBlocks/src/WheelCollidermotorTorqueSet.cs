/*
 * Writes a float into a WheelCollider's motorTorque and forwards the same collider on
 * WheelColliderOut. In checks the collider first. A null collider writes the error message, fires
 * Error and returns before the torque input is read.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Sets the value for the property motorTorque.
	/// </summary>
	[VisualLogicBlock("motorTorque", "UnityEngine/WheelCollider", ParentName = "WheelCollider Set")]
	[VisualLogicBlockDescription("Sets motorTorque (Single) property of WheelCollider")]
	public class WheelCollidermotorTorqueSet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Input, typeof(float), Name = "motorTorque")]
		public Variable motorTorqueIn;
		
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
				// Example: with a present collider and a motorTorque input of 200, the collider's
				// motorTorque becomes 200 and WheelColliderOut receives that collider. The unnamed
				// trigger then fires.
				wheelCollider.motorTorque = 	(float) motorTorqueIn.Value;
				WheelColliderOut.Value = wheelCollider;
				
				ActivateTrigger();
			}
		}
	}
}

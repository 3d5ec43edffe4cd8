/*
 * Writes a float into a WheelCollider's steerAngle and forwards the same collider on
 * WheelColliderOut. In checks only the collider. A null one writes the error message, fires Error
 * and returns without reading the angle input.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Sets the value for the property steerAngle.
	/// </summary>
	[VisualLogicBlockDescription("Sets steerAngle (Single) property of WheelCollider")]
	[VisualLogicBlockAttribute("steerAngle", "UnityEngine/WheelCollider", ParentName = "WheelCollider Set")]
	public class WheelCollidersteerAngleSet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Input, typeof(float), Name = "steerAngle")]
		public Variable steerAngleIn;
		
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
				// Example: a steerAngle input of 30 on a present collider sets its steerAngle to
				// 30, and the same collider then goes to WheelColliderOut. The float cast is not
				// guarded, so a failure there leaves In rather than firing Error.
				wheelCollider.steerAngle = 	(float) steerAngleIn.Value;
				WheelColliderOut.Value = wheelCollider;
				
				ActivateTrigger();
			}
		}
	}
}

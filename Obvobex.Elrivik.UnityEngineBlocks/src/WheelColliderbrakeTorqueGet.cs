/*
 * Reads brakeTorque from a WheelCollider into a float output. In checks the input first: a null or
 * wrong-typed collider sets the error message and fires Error. Otherwise the value is copied out
 * and the unnamed trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property brakeTorque.
	/// </summary>
	[VisualLogicBlockAttribute("brakeTorque", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get")]
	[VisualLogicBlockDescriptionAttribute("Return brakeTorque (Single) property of WheelCollider")]
	public class WheelColliderbrakeTorqueGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(float), Name = "brakeTorque")]
		public Variable braketorqueOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#endregion
		
		public override void OnInitializeDefaultData()
		{
			// Registers the two named output triggers; In fires Error by name when the collider
			// input is null.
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
				
				
				// Returning here leaves braketorqueOut holding whatever it held before, because
				// only errorMessage is written on this path.
				return;
				
			}else if (isNotNull)
			{
				braketorqueOut.Value =	wheelCollider.brakeTorque;
				
				ActivateTrigger();
			}
		}
	}
}

/*
 * Assigns a PhysicMaterial to a WheelCollider's material property and forwards the same collider
 * on WheelColliderOut. In checks only the collider: null sends the fixed message to errorMessage
 * and fires Error. A present collider gets the new material before the unnamed trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Sets the value for the property material.
	/// </summary>
	[VisualLogicBlockAttribute("material", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set")]
	[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of WheelCollider")]
	public class WheelCollidermaterialSet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Input, typeof(PhysicMaterial), Name = "material")]
		public Variable materialIn;
		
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
				// This is a reference cast. A null material input passes through and is assigned
				// as null, while an object of another type throws instead of reaching Error.
				wheelCollider.material = 	(PhysicMaterial) materialIn.Value;
				WheelColliderOut.Value = wheelCollider;
				
				ActivateTrigger();
			}
		}
	}
}

/*
 * Reads the PhysicMaterial assigned to a WheelCollider and passes it out. In casts the input and
 * reports a null collider through the error message and the Error trigger. Otherwise it copies
 * material and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property material.
	/// </summary>
	[VisualLogicBlockDescription("Return material (PhysicMaterial) property of WheelCollider")]
	[VisualLogicBlockAttribute("material", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
	public class WheelCollidermaterialGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(PhysicMaterial), Name = "material")]
		public Variable materialOut;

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
			// Under Unity's overloaded operator a destroyed collider compares equal to null, so it
			// also lands in this branch.
			if(!isNotNull)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				
				
				return;
				
			}else if (isNotNull)
			{
				// Unlike sharedMaterial, Unity's material getter may give this collider its own
				// copy of the material.
				materialOut.Value =	wheelCollider.material;
				
				ActivateTrigger();
			}
		}
	}
}

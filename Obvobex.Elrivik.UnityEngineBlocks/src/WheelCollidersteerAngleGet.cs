/*
 * Reads a WheelCollider's steerAngle into a float output. In checks the collider input: a missing
 * or wrong-typed value writes the fixed message and fires Error. A present one copies the angle
 * and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property steerAngle.
	/// </summary>
	[VisualLogicBlockDescription("Return steerAngle (Single) property of WheelCollider")]
	[VisualLogicBlockAttribute("steerAngle", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get")]
	public class WheelCollidersteerAngleGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(float), Name = "steerAngle")]
		public Variable steerangleOut;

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
				
				
				// The early return keeps steerangleOut at its previous value, since only
				// errorMessage is written on this path, so check which trigger fired before
				// trusting it.
				return;
				
			}else if (isNotNull)
			{
				steerangleOut.Value =	wheelCollider.steerAngle;
				
				ActivateTrigger();
			}
		}
	}
}

/*
 * Reads a WheelCollider's rpm into a float output. In checks the collider input: a null one
 * produces the fixed error message and the Error trigger, and a present one copies rpm and fires
 * the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property rpm.
	/// </summary>
	[VisualLogicBlockDescription("Return rpm (Single) property of WheelCollider")]
	[VisualLogicBlockAttribute("rpm", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get")]
	public class WheelColliderrpmGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(float), Name = "rpm")]
		public Variable rpmOut;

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
				// The value is a snapshot taken when In runs. rpmOut does not follow the wheel
				// afterwards, so the block must fire again for a fresh reading.
				rpmOut.Value =	wheelCollider.rpm;
				
				ActivateTrigger();
			}
		}
	}
}

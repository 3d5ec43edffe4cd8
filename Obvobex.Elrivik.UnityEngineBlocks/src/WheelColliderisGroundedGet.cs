/*
 * Reports whether a WheelCollider is grounded as a bool output. In checks the collider input and
 * sends a missing or wrong-typed one to Error with a fixed message. Otherwise it copies isGrounded
 * and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property isGrounded.
	/// </summary>
	[VisualLogicBlockDescription("Return isGrounded (Boolean) property of WheelCollider")]
	[VisualLogicBlockAttribute("isGrounded", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get")]
	public class WheelColliderisGroundedGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "isGrounded")]
		public Variable isgroundedOut;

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
				// The message text is fixed. A Rigidbody wired in by mistake is also reported as
				// "WheelCollider is NULL", because the as cast gives null.
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				
				
				return;
				
			}else if (isNotNull)
			{
				isgroundedOut.Value =	wheelCollider.isGrounded;
				
				ActivateTrigger();
			}
		}
	}
}

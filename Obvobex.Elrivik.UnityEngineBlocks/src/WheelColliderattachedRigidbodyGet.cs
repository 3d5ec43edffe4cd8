/*
 * Reads a WheelCollider's attachedRigidbody and passes it out through a visual logic block. The
 * entry trigger In casts the input. A missing collider goes to the Error trigger with a message;
 * otherwise the block writes the output and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property attachedRigidbody.
	/// </summary>
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of WheelCollider")]
	[VisualLogicBlockAttribute("attachedRigidbody", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
	public class WheelColliderattachedRigidbodyGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(Rigidbody), Name = "attachedRigidbody")]
		public Variable attachedrigidbodyOut;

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
			// The as cast gives null when the input holds another type, so a wrong type is
			// reported the same way as a missing collider.
			var wheelCollider = (WheelColliderIn.Value as WheelCollider);
			var isNotNull = wheelCollider != null;
			if(!isNotNull)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				
				
				return;
				
			}else if (isNotNull)
			{
				attachedrigidbodyOut.Value =	wheelCollider.attachedRigidbody;
				
				ActivateTrigger();
			}
		}
	}
}

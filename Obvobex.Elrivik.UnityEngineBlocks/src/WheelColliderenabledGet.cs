/*
 * Reads the enabled flag of a WheelCollider into a bool output. In sends a null input to Error
 * with a message and returns; otherwise it copies the flag and fires the unnamed trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property enabled.
	/// </summary>
	[VisualLogicBlockAttribute("enabled", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of WheelCollider")]
	public class WheelColliderenabledGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;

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
			// Unity overloads the comparison for its objects, so a destroyed WheelCollider also
			// compares equal to null here and takes the Error path.
			var isNotNull = wheelCollider != null;
			if(!isNotNull)
			{
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				
				
				return;
				
			}else if (isNotNull)
			{
				// The flag is read at the moment In runs; later changes to the collider do not
				// update enabledOut.
				enabledOut.Value =	wheelCollider.enabled;
				
				ActivateTrigger();
			}
		}
	}
}

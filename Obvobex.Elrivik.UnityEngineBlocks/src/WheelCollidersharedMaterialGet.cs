/*
 * Reads the PhysicMaterial in a WheelCollider's sharedMaterial and passes it out. Each call
 * handles one of two cases: a null collider sets the error message and fires Error. Otherwise the
 * material reference is copied out and the unnamed trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Description:
	/// Gets the value for the property sharedMaterial.
	/// </summary>
	[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of WheelCollider")]
	[VisualLogicBlockAttribute("sharedMaterial", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
	public class WheelCollidersharedMaterialGet : LogicBlock
	{
		#region parameters
		[Parameter(VariableType.Input, typeof(WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;
		
		[Parameter(VariableType.Output, typeof(PhysicMaterial), Name = "sharedMaterial")]
		public Variable sharedmaterialOut;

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
				// The output refers to the same material object the collider holds, so changes
				// made to it through later blocks reach every collider sharing it.
				sharedmaterialOut.Value =	wheelCollider.sharedMaterial;
				
				ActivateTrigger();
			}
		}
	}
}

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
			var localGetterVariable = (WheelColliderIn.Value as WheelCollider);
			var localIfTarget = localGetterVariable != null;
			if(!localIfTarget)
			{
				// The message is set before the Error trigger fires, so handlers can read it.
				errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger("Error");
				
				
				return;
				
			}else if (localIfTarget)
			{
				materialOut.Value =	localGetterVariable.material;
				
				ActivateTrigger();
			}
		}
	}
}

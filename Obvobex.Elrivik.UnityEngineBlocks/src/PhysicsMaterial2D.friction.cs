using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return friction (Single) property of PhysicsMaterial2D")]
	[VisualLogicBlock("friction", "UnityEngine/PhysicsMaterial2D", ParentName = "PhysicsMaterial2D Get")]
	public class PhysicsMaterial2DfrictionGet : LogicBlock {

		public Variable PhysicsMaterial2DIn;
		public Variable frictionOut;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{

			UnityEngine.PhysicsMaterial2D instancePhysicsMaterial2DIn81 = (PhysicsMaterial2DIn.Value as UnityEngine.PhysicsMaterial2D);
			// Unity's overloaded equality catches destroyed materials as well as real nulls and
			// wrong types.
			bool cond1PhysicsMaterial2DIn81 = (UnityEngine.Object)instancePhysicsMaterial2DIn81 != (UnityEngine.Object)null;
			
			if (!cond1PhysicsMaterial2DIn81)
			{
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(cond1PhysicsMaterial2DIn81)
				{
					// Reached only when the material is live.
					frictionOut.Value = instancePhysicsMaterial2DIn81.friction;

					ActivateTrigger();
				}
			}
		}
	}
}

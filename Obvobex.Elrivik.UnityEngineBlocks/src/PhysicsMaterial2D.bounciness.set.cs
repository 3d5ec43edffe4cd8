using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets bounciness (Single) property of PhysicsMaterial2D")]
	[VisualLogicBlock("bounciness", "UnityEngine/PhysicsMaterial2D", ParentName = "PhysicsMaterial2D Set")]
	public class PhysicsMaterial2DbouncinessSet : LogicBlock {

		public Variable PhysicsMaterial2DIn;

		[Parameter(VariableType.In, typeof(float), Name = "bounciness")]
		public Variable bouncinessIn;
		public Variable PhysicsMaterial2DOut;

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

			UnityEngine.PhysicsMaterial2D instancePhysicsMaterial2DIn99 = (PhysicsMaterial2DIn.Value as UnityEngine.PhysicsMaterial2D);
			// The Unity equality operator treats a destroyed material as null too.
			bool cond1PhysicsMaterial2DIn99 = (UnityEngine.Object)instancePhysicsMaterial2DIn99 != (UnityEngine.Object)null;
			
			if (!cond1PhysicsMaterial2DIn99)
			{
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(cond1PhysicsMaterial2DIn99)
				{
					// Needs an exact boxed float; any other boxed type throws, and no trigger
					// fires.
					instancePhysicsMaterial2DIn99.bounciness = (float) bouncinessIn.Value;

					// The same material object is passed on, so later blocks see the change.
					PhysicsMaterial2DOut.Value = instancePhysicsMaterial2DIn99;

					ActivateTrigger();
				}
			}
		}
	}
}

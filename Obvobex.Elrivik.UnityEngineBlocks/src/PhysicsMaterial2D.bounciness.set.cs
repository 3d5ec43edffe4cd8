/*
 * Writes a float into a PhysicsMaterial2D's bounciness and passes the same material on. A missing
 * or destroyed material sets the error text and fires Error; otherwise the value is assigned, the
 * material republished, and the parameterless trigger fired, in that order.
 */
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

			UnityEngine.PhysicsMaterial2D physicsMaterial2D = (PhysicsMaterial2DIn.Value as UnityEngine.PhysicsMaterial2D);
			bool isNotNull = (UnityEngine.Object)physicsMaterial2D != (UnityEngine.Object)null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(isNotNull)
				{
					// The unboxing cast needs a boxed float: a boxed int or double throws here,
					// before the output or any trigger is touched.
					physicsMaterial2D.bounciness = (float) bouncinessIn.Value;

					// The material is a class instance, so the change is made in place and chained
					// set blocks all work on this one object.
					PhysicsMaterial2DOut.Value = physicsMaterial2D;

					ActivateTrigger();
				}
			}
		}
	}
}

/*
 * Writes a float into a PhysicsMaterial2D's friction and republishes the material on
 * PhysicsMaterial2DOut. A missing or destroyed material goes to Error with a message; otherwise
 * the assignment, the output and the parameterless trigger follow in that order.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets friction (Single) property of PhysicsMaterial2D")]
	[VisualLogicBlock("friction", "UnityEngine/PhysicsMaterial2D", ParentName = "PhysicsMaterial2D Set")]
	public class PhysicsMaterial2DfrictionSet : LogicBlock {

		public Variable PhysicsMaterial2DIn;
		public Variable frictionIn;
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
					// Unboxing needs a boxed float: a boxed int such as 1 throws
					// InvalidCastException here, leaving PhysicsMaterial2DOut unchanged and firing
					// no trigger.
					physicsMaterial2D.friction = (float) frictionIn.Value;

					PhysicsMaterial2DOut.Value = physicsMaterial2D;

					ActivateTrigger();
				}
			}
		}
	}
}

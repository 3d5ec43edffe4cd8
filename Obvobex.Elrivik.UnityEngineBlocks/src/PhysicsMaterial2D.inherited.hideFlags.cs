/*
 * Reads the inherited hideFlags of a PhysicsMaterial2D into hideflagsOut. A null, destroyed or
 * wrongly typed input writes an error text and fires Error; otherwise the flags are published and
 * the parameterless trigger fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of PhysicsMaterial2D")]
	[VisualLogicBlock("hideFlags", "UnityEngine/PhysicsMaterial2D", ParentName = "[Inherited] PhysicsMaterial2D Get")]
	[System.Obsolete]
	public class PhysicsMaterial2DhideFlagsGet : LogicBlock {

		public Variable PhysicsMaterial2DIn;

		/// <summary>
		/// Receives the HideFlags value boxed as the enum type itself, so readers must unbox it as
		/// HideFlags.
		/// </summary>
		[Parameter(VariableType.Out, typeof (HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
				// The same message covers a null input, a destroyed material and a value of
				// another type, since all three reach this branch.
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(isNotNull)
				{
					hideflagsOut.Value = physicsMaterial2D.hideFlags;

					ActivateTrigger();
				}
			}
		}
	}
}

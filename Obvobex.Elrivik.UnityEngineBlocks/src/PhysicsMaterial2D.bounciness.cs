/*
 * Reads the bounciness of a PhysicsMaterial2D into a graph output. In fetches the material and,
 * when it is missing, writes an error text and fires Error; otherwise it publishes the float and
 * fires the parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return bounciness (Single) property of PhysicsMaterial2D")]
	[VisualLogicBlock("bounciness", "UnityEngine/PhysicsMaterial2D", ParentName = "PhysicsMaterial2D Get")]
	public class PhysicsMaterial2DbouncinessGet : LogicBlock {

		public Variable PhysicsMaterial2DIn;

		[Parameter(VariableType.Out, typeof (float), Name = "bounciness")]
		public Variable bouncinessOut;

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
			// Casting both sides to UnityEngine.Object uses Unity's equality, so a destroyed
			// material counts as null; a value of another type already became null through the as
			// cast above.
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
					bouncinessOut.Value = physicsMaterial2D.bounciness;

					ActivateTrigger();
				}
			}
		}
	}
}

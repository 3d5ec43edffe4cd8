/*
 * Returns the randomAcceleration vector of an InteractiveCloth. In checks InteractiveClothIn, then
 * writes the vector into randomaccelerationOut and continues. A missing or wrongly typed input
 * instead sets errorMessage and fires the Error trigger, which, like Exit, is registered in
 * OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("randomAcceleration", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return randomAcceleration (Vector3) property of InteractiveCloth")]
	public class InteractiveClothrandomAccelerationGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable randomaccelerationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			Boolean isNotNull = InteractiveCloth != null;
			if (!isNotNull)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// Assigning the Vector3 struct to the output boxes a copy of the current value.
				// The output does not follow later changes to the cloth.
				randomaccelerationOut.Value = InteractiveCloth.randomAcceleration;
				ActivateTrigger();
			}
		}
	}
}

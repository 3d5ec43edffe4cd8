/*
 * Returns the externalAcceleration vector of an InteractiveCloth to the graph. In resolves the
 * component from InteractiveClothIn. It then writes the vector into externalaccelerationOut and
 * continues, or, when no cloth is present, sets errorMessage and activates the Error trigger
 * registered in OnInitializeDefaultData.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("externalAcceleration", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return externalAcceleration (Vector3) property of InteractiveCloth")]
	public class InteractiveClothexternalAccelerationGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable externalaccelerationOut;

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
			// After the early return isNotNull is always true here, so this branch always
			// runs.
			if (isNotNull)
			{
				// Vector3 is a struct, so the output receives a boxed copy of the current value.
				// Changing the cloth later does not alter what this output holds.
				externalaccelerationOut.Value = InteractiveCloth.externalAcceleration;
				ActivateTrigger();
			}
		}
	}
}

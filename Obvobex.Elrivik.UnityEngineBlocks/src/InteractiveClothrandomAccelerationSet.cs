/*
 * Sets randomAcceleration on an InteractiveCloth from graph input. In validates the component,
 * assigns the Vector3 from randomAccelerationIn, and forwards the same component through
 * InteractiveClothOut before continuing, so blocks can be chained on it. A null or non-cloth input
 * takes the Error trigger with a message instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("randomAcceleration", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets randomAcceleration (Vector3) property of InteractiveCloth")]
	public class InteractiveClothrandomAccelerationSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable randomAccelerationIn;
		public Variable InteractiveClothOut;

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
				// randomAccelerationIn must hold a boxed Vector3. Anything else, null included,
				// throws at this cast.
				InteractiveCloth.randomAcceleration = (Vector3)randomAccelerationIn.Value;
				InteractiveClothOut.Value = InteractiveCloth;
				ActivateTrigger();
			}
		}
	}
}

/*
 * Turns self-collision on or off for an InteractiveCloth. In validates the component, assigns the
 * Boolean from selfCollisionIn, then forwards the same component reference through
 * InteractiveClothOut and continues. A null or non-cloth input writes errorMessage and fires Error
 * without changing anything.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets selfCollision (Boolean) property of InteractiveCloth")]
	[VisualLogicBlock("selfCollision", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	public class InteractiveClothselfCollisionSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable selfCollisionIn;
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
				// The unboxing cast requires selfCollisionIn to hold a boxed Boolean. A null or
				// other type throws instead of taking Error.
				InteractiveCloth.selfCollision = (Boolean)selfCollisionIn.Value;
				InteractiveClothOut.Value = InteractiveCloth;
				ActivateTrigger();
			}
		}
	}
}

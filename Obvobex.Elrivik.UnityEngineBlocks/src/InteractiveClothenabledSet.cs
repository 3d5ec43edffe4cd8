/*
 * Sets the enabled flag of an InteractiveCloth from a graph. In checks the component input,
 * assigns the Boolean held in enabledIn, and then hands the same component reference to
 * InteractiveClothOut so later blocks can keep working on it. After that it continues through the
 * parameterless ActivateTrigger. A null or non-cloth input skips the assignment entirely and goes
 * to Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of InteractiveCloth")]
	[VisualLogicBlock("enabled", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	public class InteractiveClothenabledSet : LogicBlock
	{
		public Variable InteractiveClothIn;

		[Parameter(VariableType.Input, typeof(Boolean), Name = "enabled")]
		public Variable enabledIn;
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
				// The unboxing cast expects enabledIn to hold a boxed Boolean. A null or
				// differently typed value throws here instead of reaching the Error trigger.
				InteractiveCloth.enabled = (Boolean)enabledIn.Value;
				InteractiveClothOut.Value = InteractiveCloth;
				ActivateTrigger();
			}
		}
	}
}

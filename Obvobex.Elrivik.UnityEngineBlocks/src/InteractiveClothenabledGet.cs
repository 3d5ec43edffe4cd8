/*
 * Reads whether an InteractiveCloth is enabled and returns the flag to the graph.
 * OnInitializeDefaultData declares the Exit and Error triggers. In either copies the enabled value
 * into enabledOut and continues, or, when InteractiveClothIn holds no cloth, fills errorMessage
 * and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of InteractiveCloth")]
	public class InteractiveClothenabledGet : LogicBlock
	{
		public Variable InteractiveClothIn;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "enabled")]
		public Variable enabledOut;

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
				// The message is written before the trigger fires, so it is already in place when
				// whatever is wired to Error runs.
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				enabledOut.Value = InteractiveCloth.enabled;
				ActivateTrigger();
			}
		}
	}
}

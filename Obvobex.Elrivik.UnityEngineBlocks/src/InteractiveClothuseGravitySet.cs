/*
 * Sets useGravity on an InteractiveCloth from graph input. In validates the component, assigns the
 * Boolean from useGravityIn, and forwards the same reference via InteractiveClothOut before
 * continuing. A null or non-cloth input writes errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useGravity", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets useGravity (Boolean) property of InteractiveCloth")]
	public class InteractiveClothuseGravitySet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable useGravityIn;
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
				// The flag is assigned before the output and trigger, so downstream blocks see the
				// updated cloth. A null or non-Boolean useGravityIn makes this cast throw.
				InteractiveCloth.useGravity = (Boolean)useGravityIn.Value;
				InteractiveClothOut.Value = InteractiveCloth;
				ActivateTrigger();
			}
		}
	}
}

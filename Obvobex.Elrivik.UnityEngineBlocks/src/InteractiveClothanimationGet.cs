/*
 * Reads the animation property of an InteractiveCloth for a visual logic graph.
 * OnInitializeDefaultData registers the Exit and Error triggers. In, the entry trigger, takes the
 * component from InteractiveClothIn and then does one of two things: it writes the property to
 * animationOut and continues through the parameterless ActivateTrigger, or it stores a message in
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return animation (Animation) property of InteractiveCloth")]
	[VisualLogicBlock("animation", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[Obsolete]
	public class InteractiveClothanimationGet : LogicBlock
	{
		public Variable InteractiveClothIn;

		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;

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
			// The as cast turns any value that is not an InteractiveCloth into null. A wrongly
			// typed input therefore takes the same Error path as an empty one.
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
				animationOut.Value = InteractiveCloth.animation;
				ActivateTrigger();
			}
		}
	}
}

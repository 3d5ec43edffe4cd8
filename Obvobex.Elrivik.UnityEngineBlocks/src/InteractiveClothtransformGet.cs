/*
 * Gets the transform of an InteractiveCloth for the graph. OnInitializeDefaultData registers Exit
 * and Error. In resolves the cloth from InteractiveClothIn and either writes transform into
 * transformOut and continues, or records a message in errorMessage and fires the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return transform (Transform) property of InteractiveCloth")]
	[VisualLogicBlock("transform", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[Obsolete]
	public class InteractiveClothtransformGet : LogicBlock
	{
		public Variable InteractiveClothIn;

		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;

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
			// The as cast makes a wrong input type behave exactly like an empty input: both end at
			// Error.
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
				transformOut.Value = InteractiveCloth.transform;
				ActivateTrigger();
			}
		}
	}
}

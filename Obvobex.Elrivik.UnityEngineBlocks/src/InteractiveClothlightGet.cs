/*
 * Fetches the light property of an InteractiveCloth for a logic graph. OnInitializeDefaultData
 * sets up the Exit and Error triggers. In casts InteractiveClothIn to the cloth type, then either
 * copies light into lightOut and continues, or writes a message to errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("light", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return light (Light) property of InteractiveCloth")]
	public class InteractiveClothlightGet : LogicBlock
	{
		public Variable InteractiveClothIn;

		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;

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
				// Only errorMessage is written on this path. lightOut keeps whatever value it held
				// before this call.
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				lightOut.Value = InteractiveCloth.light;
				ActivateTrigger();
			}
		}
	}
}

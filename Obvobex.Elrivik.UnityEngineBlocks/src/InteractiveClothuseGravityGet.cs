/*
 * Reads the useGravity flag of an InteractiveCloth. In checks InteractiveClothIn, puts the flag
 * into usegravityOut and continues through the parameterless ActivateTrigger. A missing cloth
 * instead sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Boolean = System.Boolean;
using Enum = System.Enum;
using Single = System.Single;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return useGravity (Boolean) property of InteractiveCloth")]
	[VisualLogicBlock("useGravity", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	public class InteractiveClothuseGravityGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable usegravityOut;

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
				// The message is set first so it is readable by whatever the Error trigger runs
				// next.
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				usegravityOut.Value = InteractiveCloth.useGravity;
				ActivateTrigger();
			}
		}
	}
}

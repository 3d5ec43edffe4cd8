/*
 * Reads the requiredSizeIdentifiers array from an ADBannerView held in the input variable and
 * places it in requiredsizeidentifiersOut. A failed `as` cast, which covers both null and a wrong
 * type, sets a fixed error message and fires "Error". The success path calls ActivateTrigger()
 * without a name.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return requiredSizeIdentifiers (ADSizeIdentifier[]) property of ADBannerView")]
	[VisualLogicBlock("requiredSizeIdentifiers", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]
	public class ADBannerViewrequiredSizeIdentifiersGet : LogicBlock
	{
		public Variable ADBannerViewIn;
		public Variable requiredsizeidentifiersOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ADBannerViewIn_Value = ADBannerViewIn.Value as UnityEngine.ADBannerView;
				// Mapping the null check to 1 or 0 lets the switch choose between the success case
				// and the error case.
				switch(((ADBannerViewIn_Value != null)? 1:0))
				{
					case 1:
				// Whatever the property returns, including null, is stored as is; only the banner
				// instance itself is checked.
				requiredsizeidentifiersOut.Value = ADBannerViewIn_Value.requiredSizeIdentifiers;
				ActivateTrigger();
						return;
					case 0:
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
						return;
		 		}
		}

	}
}

/*
 * Reads the visible flag of an ADInterstitialAd into visibleOut and calls ActivateTrigger()
 * without a name. Because the `as` cast returns null for both missing and wrongly typed values,
 * both cases take the "Error" path with the same fixed message.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return visible (Boolean) property of ADInterstitialAd")]
	[VisualLogicBlock("visible", "UnityEngine/ADInterstitialAd", ParentName = "ADInterstitialAd Get")]
	public class ADInterstitialAdvisibleGet : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		public Variable visibleOut;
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
			var ADInterstitialAdIn_Value = ADInterstitialAdIn.Value as UnityEngine.ADInterstitialAd;
				// Mapping the null test to 1 or 0 lets the switch pick the read branch or the
				// error branch.
				switch(((ADInterstitialAdIn_Value != null)? 1:0))
				{
					case 1:
				// The flag is boxed into visibleOut and reflects the value at the time of this
				// call only.
				visibleOut.Value = ADInterstitialAdIn_Value.visible;
				ActivateTrigger();
						return;
					case 0:
				errorMessage.Value = "ADInterstitialAd is NULL";
				ActivateTrigger("Error");
						return;
		 		}
		}

	}
}

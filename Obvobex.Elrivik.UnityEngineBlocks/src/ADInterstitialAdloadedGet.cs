/*
 * Reads the loaded flag of an ADInterstitialAd into loadedOut and calls ActivateTrigger() without
 * a name. An input that is null, or that is not an ADInterstitialAd, sets the fixed message and
 * fires "Error". The flag is read once, at the moment In() runs.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return loaded (Boolean) property of ADInterstitialAd")]
	[VisualLogicBlock("loaded", "UnityEngine/ADInterstitialAd", ParentName = "ADInterstitialAd Get")]
	public class ADInterstitialAdloadedGet : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		public Variable loadedOut;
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
				// The null check becomes 1 or 0 so that the switch runs exactly one branch, and
				// both branches return.
				switch(((ADInterstitialAdIn_Value != null)? 1:0))
				{
					case 1:
				// The stored value is a snapshot; later changes to the ad are not reflected until
				// In() runs again.
				loadedOut.Value = ADInterstitialAdIn_Value.loaded;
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

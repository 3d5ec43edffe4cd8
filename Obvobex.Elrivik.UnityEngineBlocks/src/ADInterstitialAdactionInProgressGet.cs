/*
 * Reads the actionInProgress flag of an ADInterstitialAd into actioninprogressOut and calls
 * ActivateTrigger() without a name. When the input is null or not an ADInterstitialAd, the `as`
 * cast yields null, the fixed "ADInterstitialAd is NULL" message is set, and "Error" fires.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return actionInProgress (Boolean) property of ADInterstitialAd")]
	[VisualLogicBlock("actionInProgress", "UnityEngine/ADInterstitialAd", ParentName = "ADInterstitialAd Get")]
	public class ADInterstitialAdactionInProgressGet : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		public Variable actioninprogressOut;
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
				// The ternary turns the null test into a case number, and each of the two cases
				// ends with return.
				switch(((ADInterstitialAdIn_Value != null)? 1:0))
				{
					case 1:
				// The Boolean is stored boxed in the output variable, and a downstream reader must
				// unbox it as Boolean.
				actioninprogressOut.Value = ADInterstitialAdIn_Value.actionInProgress;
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

/*
 * Copies the error property of an ADInterstitialAd into errorOut. A null or wrongly typed input
 * sets errorMessage and fires "Error" instead. The two outputs are separate variables: errorOut
 * holds the ad's own error value, while errorMessage is this block's failure text.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return error (ADError) property of ADInterstitialAd")]
	[VisualLogicBlock("error", "UnityEngine/ADInterstitialAd", ParentName = "ADInterstitialAd Get")]
	public class ADInterstitialAderrorGet : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		public Variable errorOut;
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
				// The switch on 1 or 0 chooses between reading the property and reporting the
				// missing instance.
				switch(((ADInterstitialAdIn_Value != null)? 1:0))
				{
					case 1:
				// Whatever the error property returns is stored unchanged, so errorOut can hold
				// the ad's own no-error value.
				errorOut.Value = ADInterstitialAdIn_Value.error;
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

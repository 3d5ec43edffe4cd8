/*
 * Calls CancelAction() on an ADInterstitialAd taken from the input variable and then hands the
 * same instance back through result. A plain if-check with an early return sends null or wrongly
 * typed input to "Error", so CancelAction() runs only on a real instance.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"ADInterstitialAd.CancelAction()

Input parameters:
 - ADInterstitialAd Instance (ADInterstitialAd)

")]
	[VisualLogicBlock("CancelAction", "UnityEngine/ADInterstitialAd", ParentName = "ADInterstitialAd Do")]
	public class ADInterstitialAdCancelActionDo : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// result carries the same ad object back out after the call, not a value returned by the
		/// call itself.
		/// </summary>
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.ADInterstitialAd ADInterstitialAdInstance = ADInterstitialAdIn.Value as UnityEngine.ADInterstitialAd;
			if (ADInterstitialAdInstance == null)
			{
				errorMessage.Value = "ADInterstitialAd Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// CancelAction() returns nothing; result is filled only after it completes, so an
			// exception thrown here leaves result unchanged.
			ADInterstitialAdInstance.CancelAction();
			result.Value = ADInterstitialAdInstance;
			ActivateTrigger();
		}

	}
}

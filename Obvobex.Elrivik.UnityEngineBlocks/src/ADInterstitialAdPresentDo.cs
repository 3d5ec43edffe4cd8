/*
 * Calls Present() on an ADInterstitialAd and branches on the Boolean it returns. It registers
 * "TRUE" and "FALSE" instead of Exit and Error. On true it calls ActivateTrigger() with no name,
 * and on false it fires "FALSE" by name.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"ADInterstitialAd.Present()

Input parameters:
 - ADInterstitialAd Instance (ADInterstitialAd)

Output parameters:
 - result (Boolean)
")]
	[VisualLogicBlock("Present", "UnityEngine/ADInterstitialAd", ParentName = "ADInterstitialAd Do")]
	public class ADInterstitialAdPresentDo : LogicBlock
	{
		public Variable ADInterstitialAdIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The direct cast has no null branch here. A value of another type throws
			// InvalidCastException, and a null value reaches Present() and throws
			// NullReferenceException out of In().
			var ADInterstitialAdIn_Value = ((UnityEngine.ADInterstitialAd)ADInterstitialAdIn.Value);
			result.Value = ADInterstitialAdIn_Value.Present();
			// The boxed Boolean stored in result is read back to choose the branch, so result
			// already holds the outcome when either trigger fires.
			if ((Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}


	}
}

/*
 * Creates a new ADInterstitialAd, stores it in result, and calls ActivateTrigger() with no name.
 * Any exception thrown inside the try block is caught without inspection and reported as the fixed
 * "Object creation error!" message on the "Error" trigger.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/ADInterstitialAd", ParentName = "ADInterstitialAd Create")]
	[VisualLogicBlockDescription(@"ADInterstitialAd Constructor

Output parameters:
 - result (Instance of ADInterstitialAd)
 - errorMessage (String)
")]
	public class ADInterstitialAdConstructor : LogicBlock
	{
		public Variable result;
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
			try
			{
				result.Value = new UnityEngine.ADInterstitialAd();
				// This call sits inside the try, so an exception raised while it runs is also
				// caught and reported with the creation-error message.
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value="Object creation error!";
				ActivateTrigger("Error");
			}
		}

	}
}

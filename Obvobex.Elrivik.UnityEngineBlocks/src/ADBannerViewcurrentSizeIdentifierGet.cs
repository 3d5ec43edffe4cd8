/*
 * Reads the currentSizeIdentifier property of an ADBannerView taken from the block's input
 * variable and writes it to an output variable. The input is type-tested with `as`, so a null
 * value or a value of another type goes down the Error path. Otherwise ActivateTrigger() is called
 * with no trigger name.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return currentSizeIdentifier (ADSizeIdentifier) property of ADBannerView")]
	[VisualLogicBlock("currentSizeIdentifier", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]
	public class ADBannerViewcurrentSizeIdentifierGet : LogicBlock
	{
		public Variable ADBannerViewIn;
		public Variable currentsizeidentifierOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// Registers the two output triggers, "Exit" and "Error", that In() can fire.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var ADBannerViewIn_Value = ADBannerViewIn.Value as UnityEngine.ADBannerView;
				// The null test is turned into 1 or 0 so that the switch takes exactly one case,
				// and both cases return.
				switch(((ADBannerViewIn_Value != null)? 1:0))
				{
					case 1:
				currentsizeidentifierOut.Value = ADBannerViewIn_Value.currentSizeIdentifier;
				ActivateTrigger();
						return;
					case 0:
				// The message is written before the Error trigger fires, so a block wired to
				// "Error" can already read it.
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
						return;
		 		}
		}

	}
}

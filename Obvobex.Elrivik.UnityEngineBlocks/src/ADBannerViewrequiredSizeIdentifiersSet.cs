/*
 * Assigns a new requiredSizeIdentifiers array to an ADBannerView and then passes the same banner
 * instance on through ADBannerViewOut so that later blocks can keep using it. A missing banner
 * goes to "Error" with a fixed message, and neither the property nor ADBannerViewOut is touched.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Sets requiredSizeIdentifiers (ADSizeIdentifier[]) property of ADBannerView")]
	[VisualLogicBlock("requiredSizeIdentifiers", "UnityEngine/ADBannerView", ParentName = "ADBannerView Set")]
	public class ADBannerViewrequiredSizeIdentifiersSet : LogicBlock
	{
		public Variable ADBannerViewIn;
		public Variable requiredSizeIdentifiersIn;
		public Variable ADBannerViewOut;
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
				switch(((ADBannerViewIn_Value != null)? 1:0))
				{
					case 1:
				// The explicit array cast lets a null value through as a null assignment, but a
				// value of any other type throws InvalidCastException before ADBannerViewOut is
				// set.
				ADBannerViewIn_Value.requiredSizeIdentifiers = (UnityEngine.ADSizeIdentifier[])requiredSizeIdentifiersIn.Value;
				// The output is set only after the property is assigned, so downstream blocks see
				// the banner already updated.
				ADBannerViewOut.Value = ADBannerViewIn_Value;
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

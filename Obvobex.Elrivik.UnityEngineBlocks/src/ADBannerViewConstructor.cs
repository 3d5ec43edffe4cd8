/*
 * Wraps construction of a new ADBannerView as a visual logic block. Entering In builds the banner
 * into result and fires the default trigger; if the constructor throws, it writes a fixed message
 * to errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription (@"ADBannerView Constructor

Output parameters:
 - result (Instance of ADBannerView)
 - errorMessage (String)
")]
	[VisualLogicBlock ("Instance", "UnityEngine/ADBannerView", ParentName="ADBannerView Create")]
	public class ADBannerViewConstructor: LogicBlock {
		public Variable result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			try {
				result.Value = new UnityEngine.ADBannerView();
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}

/*
 * Exposes ADBannerView methods as visual logic blocks, one class per call. Each block's In entry
 * reads its inputs, makes one call, writes its outputs and then fires its default trigger. The
 * instance blocks first cast the incoming value to ADBannerView; if that cast yields null, they
 * fire the Error trigger with a message instead. After the call they put the same banner into
 * result, so a graph can chain several calls on one object. The size lookup is static and needs no
 * instance.
 */
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription (@"ADBannerView.GetSizeFromSizeIdentifier()

Input parameters:
 - identifier (ADSizeIdentifier)

Output parameters:
 - identifier (ADSizeIdentifier)
 - result (Vector2)
")]
	[VisualLogicBlock ("GetSizeFromSizeIdentifier", "UnityEngine/ADBannerView", ParentName="ADBannerView Do")]
	public class ADBannerViewGetSizeFromSizeIdentifierDo: LogicBlock {
		public Variable identifierIn;
		public Variable identifierOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
		// The cast unboxes identifierIn.Value, so it must hold an ADSizeIdentifier; anything else
		// throws here, and this block registers no Error trigger to report it.
		result.Value = ADBannerView.GetSizeFromSizeIdentifier(((ADSizeIdentifier)(identifierIn.Value)));
		identifierOut.Value = identifierIn.Value;
			ActivateTrigger();
			// Custom triggers fire after the default one; GetUseCustomTriggers returning true is
			// what opts this block into them.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers(){ return true;}
	}
	
	[VisualLogicBlockDescription (@"ADBannerView.InitWrapper()

Input parameters:
 - ADBannerView Instance (ADBannerView)

")]
	[VisualLogicBlock ("InitWrapper", "UnityEngine/ADBannerView", ParentName="ADBannerView Do")]
	public class ADBannerViewInitWrapperDo: LogicBlock {
		public Variable ADBannerViewIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The as cast yields null both for an unset input and for a value of another type, so
			// either case takes the Error path with the same message.
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
		// The banner is written to result only after InitWrapper returns, so if the call throws,
		// result keeps its earlier value.
		ADBannerViewValue.InitWrapper();result.Value = ADBannerViewValue;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription (@"ADBannerView.Hide()

Input parameters:
 - ADBannerView Instance (ADBannerView)

")]
	[VisualLogicBlock ("Hide", "UnityEngine/ADBannerView", ParentName="ADBannerView Do")]
	public class ADBannerViewHideDo: LogicBlock {
		public Variable ADBannerViewIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
		// Same guard-then-call order as InitWrapper; result carries the banner on for chaining.
		ADBannerViewValue.Hide();result.Value = ADBannerViewValue;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription (@"ADBannerView.Show()

Input parameters:
 - ADBannerView Instance (ADBannerView)

")]
	[VisualLogicBlock ("Show", "UnityEngine/ADBannerView", ParentName="ADBannerView Do")]
	public class ADBannerViewShowDo: LogicBlock {
		public Variable ADBannerViewIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
		ADBannerViewValue.Show();result.Value = ADBannerViewValue;
			ActivateTrigger();
		}
	}
	
	[VisualLogicBlockDescription (@"ADBannerView.CancelAction()

Input parameters:
 - ADBannerView Instance (ADBannerView)

")]
	[VisualLogicBlock ("CancelAction", "UnityEngine/ADBannerView", ParentName="ADBannerView Do")]
	public class ADBannerViewCancelActionDo: LogicBlock {
		public Variable ADBannerViewIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
		ADBannerViewValue.CancelAction();result.Value = ADBannerViewValue;
			ActivateTrigger();
		}
	}
}

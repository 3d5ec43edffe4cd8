/*
 * Exposes ADBannerView properties as visual logic blocks: Get blocks read one property into an
 * output variable, and Set blocks write one input value into a property and pass the banner on.
 * Inside In every block keeps the same order: cast the incoming value with as; on null, set
 * errorMessage, fire Error and return; otherwise do the single read or write and fire the default
 * trigger. Set blocks unbox their input before assigning it, so the input must hold a boxed value
 * of the property's exact type. The null message here reads "ADBannerView is NULL", which differs
 * from the Do blocks' wording.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription (@"Return actionInProgress (Boolean) property of ADBannerView")]
	[VisualLogicBlock ("actionInProgress", "UnityEngine/ADBannerView", ParentName="ADBannerView Get")]
	public class ADBannerViewactionInProgressGet: LogicBlock {
		/// <summary>
		/// Input slot for the banner; null and any object that is not an ADBannerView are both
		/// treated as missing.
		/// </summary>
		public Variable ADBannerViewIn;
		public Variable actioninprogressOut;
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
			// Checking first keeps a missing banner away from the property access, which would
			// otherwise throw instead of firing Error.
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The bool is copied when In runs; later changes on the banner do not reach
			// actioninprogressOut until the block runs again.
			actioninprogressOut.Value = ADBannerViewValue.actionInProgress;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Return autoSize (Boolean) property of ADBannerView")]
	[VisualLogicBlock ("autoSize", "UnityEngine/ADBannerView", ParentName="ADBannerView Get")]
	public class ADBannerViewautoSizeGet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable autosizeOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// autoSize is a bool, so the output holds a copy of the flag as it was when the block
			// ran.
			autosizeOut.Value = ADBannerViewValue.autoSize;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Return error (ADError) property of ADBannerView")]
	[VisualLogicBlock ("error", "UnityEngine/ADBannerView", ParentName="ADBannerView Get")]
	public class ADBannerViewerrorGet: LogicBlock {
		public Variable ADBannerViewIn;
		/// <summary>
		/// errorOut receives the banner's own error property; errorMessage is separate and is set
		/// only when the input banner is missing.
		/// </summary>
		public Variable errorOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Written only on the non-null path, so after an Error exit errorOut still holds
			// whatever an earlier run left in it.
			errorOut.Value = ADBannerViewValue.error;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Return loaded (Boolean) property of ADBannerView")]
	[VisualLogicBlock ("loaded", "UnityEngine/ADBannerView", ParentName="ADBannerView Get")]
	public class ADBannerViewloadedGet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable loadedOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// loaded is copied as a bool, so a graph that waits for loading has to run this block
			// again to see a change.
			loadedOut.Value = ADBannerViewValue.loaded;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Return position (Vector2) property of ADBannerView")]
	[VisualLogicBlock ("position", "UnityEngine/ADBannerView", ParentName="ADBannerView Get")]
	public class ADBannerViewpositionGet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable positionOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// position is a Vector2 struct, so positionOut gets a copy; changing that copy does
			// not move the banner, which takes the position Set block.
			positionOut.Value = ADBannerViewValue.position;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Return autoPosition (ADPosition) property of ADBannerView")]
	[VisualLogicBlock ("autoPosition", "UnityEngine/ADBannerView", ParentName="ADBannerView Get")]
	public class ADBannerViewautoPositionGet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable autopositionOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// autoPosition comes back as an ADPosition enum value, stored boxed in
			// autopositionOut.
			autopositionOut.Value = ADBannerViewValue.autoPosition;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Return visible (Boolean) property of ADBannerView")]
	[VisualLogicBlock ("visible", "UnityEngine/ADBannerView", ParentName="ADBannerView Get")]
	public class ADBannerViewvisibleGet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable visibleOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// visibleOut is assigned only on the success path, like the outputs of the other Get
			// blocks.
			visibleOut.Value = ADBannerViewValue.visible;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Sets currentSizeIdentifier (ADSizeIdentifier) property of ADBannerView")]
	[VisualLogicBlock ("currentSizeIdentifier", "UnityEngine/ADBannerView", ParentName="ADBannerView Set")]
	public class ADBannerViewcurrentSizeIdentifierSet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable currentSizeIdentifierIn;
		/// <summary>
		/// Receives the same banner after the property is set, so several Set blocks can be chained
		/// on one instance.
		/// </summary>
		public Variable ADBannerViewOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The cast throws unless currentSizeIdentifierIn holds an ADSizeIdentifier; because
			// this runs after the null check, such a throw leaves the block instead of firing
			// Error.
			ADBannerViewValue.currentSizeIdentifier = (ADSizeIdentifier)(currentSizeIdentifierIn.Value);
			// Set only after the assignment succeeds, so a throwing cast or setter leaves
			// ADBannerViewOut unchanged.
			ADBannerViewOut.Value = ADBannerViewValue;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Sets autoSize (Boolean) property of ADBannerView")]
	[VisualLogicBlock ("autoSize", "UnityEngine/ADBannerView", ParentName="ADBannerView Set")]
	public class ADBannerViewautoSizeSet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable autoSizeIn;
		public Variable ADBannerViewOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			// The null check runs before autoSizeIn is unboxed, so a missing banner is reported
			// even when the value input is also unset.
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// (bool) unboxes strictly: the input must hold a boxed bool, not for example a boxed
			// int 1.
			ADBannerViewValue.autoSize = (bool)(autoSizeIn.Value);
			ADBannerViewOut.Value = ADBannerViewValue;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Sets position (Vector2) property of ADBannerView")]
	[VisualLogicBlock ("position", "UnityEngine/ADBannerView", ParentName="ADBannerView Set")]
	public class ADBannerViewpositionSet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable positionIn;
		public Variable ADBannerViewOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The input must hold a boxed UnityEngine.Vector2; a boxed Vector3 fails the unboxing
			// cast even though the two types convert implicitly once unboxed.
			ADBannerViewValue.position = (UnityEngine.Vector2)(positionIn.Value);
			ADBannerViewOut.Value = ADBannerViewValue;
			ActivateTrigger();
		}
	}

	[VisualLogicBlockDescription (@"Sets autoPosition (ADPosition) property of ADBannerView")]
	[VisualLogicBlock ("autoPosition", "UnityEngine/ADBannerView", ParentName="ADBannerView Set")]
	public class ADBannerViewautoPositionSet: LogicBlock {
		public Variable ADBannerViewIn;
		public Variable autoPositionIn;
		public Variable ADBannerViewOut;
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
			UnityEngine.ADBannerView ADBannerViewValue = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (ADBannerViewValue == null) {
				errorMessage.Value = "ADBannerView is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing to ADPosition also accepts a boxed value of the enum's underlying integer
			// type, for example a boxed int when that type is int.
			ADBannerViewValue.autoPosition = (ADPosition)(autoPositionIn.Value);
			ADBannerViewOut.Value = ADBannerViewValue;
			ActivateTrigger();
		}
	}
}

/*
 * Calls Unity's Screen.SetResolution with width, height, fullscreen and preferred refresh rate
 * taken from the In variables. It then echoes those inputs to the matching Out variables and fires
 * the regular trigger, followed by the custom triggers. The outputs repeat the request, not what
 * the screen reports afterwards.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Screen.SetResolution()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n - preferredRefreshRate (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n - preferredRefreshRate (Int32)\r\n")]
	[VisualLogicBlockAttribute("SetResolution", "UnityEngine/Screen", ParentName = "Screen Do")]
	public class ScreenSetResolutionDo : LogicBlock {
		[ParameterAttribute(VariableType.VariableIn, typeof(Int32), Name="width")]
		public Variable widthIn;

		[ParameterAttribute(VariableType.VariableOut, typeof(Int32), Name="width")]
		public Variable widthOut;

		[ParameterAttribute(VariableType.VariableIn, typeof(Int32), Name="height")]
		public Variable heightIn;
		
		[ParameterAttribute(VariableType.VariableOut, typeof(Int32), Name="height")]
		public Variable heightOut;
		
		public Variable fullscreenIn;
		
		public Variable fullscreenOut;
		
		public Variable preferredRefreshRateIn;
		
		public Variable preferredRefreshRateOut;
		
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In() {
			// Every cast runs before the call. A failing cast therefore throws before the screen
			// changes, before any output is written and before any trigger fires.
			UnityEngine.Screen.SetResolution((int)this.widthIn.Value, (int)this.heightIn.Value, (bool)this.fullscreenIn.Value, (int)this.preferredRefreshRateIn.Value);
			// The Out variables receive the In values themselves. For example, width 1280, height
			// 720, fullscreen false and rate 60 come back as 1280, 720, false and 60.
			this.widthOut.Value = this.widthIn.Value;
			this.heightOut.Value = this.heightIn.Value;
			this.fullscreenOut.Value = this.fullscreenIn.Value;
			this.preferredRefreshRateOut.Value = this.preferredRefreshRateIn.Value;
								
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}

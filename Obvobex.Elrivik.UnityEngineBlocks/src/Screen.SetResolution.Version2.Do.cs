/*
 * Calls Screen.SetResolution with only width, height and fullscreen from the In variables, copies
 * those inputs to the Out variables, and fires the regular trigger and then the custom triggers.
 * It registers the same block name, SetResolution under UnityEngine/Screen with ParentName Screen
 * Do, as the four-argument block.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Screen.SetResolution()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - fullscreen (Boolean)\r\n")]
	[VisualLogicBlockAttribute("SetResolution", "UnityEngine/Screen", ParentName = "Screen Do")]
	public class ScreenSetResolutionDo1 : LogicBlock {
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
		
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The casts run first, so a bad input throws before the screen or any output changes.
			// The Out values echo the request, such as 800, 600 and true, and not the resolution
			// Unity ends up using.
			UnityEngine.Screen.SetResolution((int)this.widthIn.Value, (int)this.heightIn.Value, (bool)this.fullscreenIn.Value);
			this.widthOut.Value = this.widthIn.Value;
			this.heightOut.Value = this.heightIn.Value;
			this.fullscreenOut.Value = this.fullscreenIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers () {
			return true;
		}
	}
}

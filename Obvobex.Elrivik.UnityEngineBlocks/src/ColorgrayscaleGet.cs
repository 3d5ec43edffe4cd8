using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( /*Name*/ "grayscale", /*Category*/ "UnityEngine/Color", ParentName = "Color Get" )]
	[VisualLogicBlockDescription( "Return grayscale (Single) property of Color" )]
	public class ColorgrayscaleGet : LogicBlock {

		public Variable ColorIn;
		public Variable grayscaleOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger]
		public void In() {
			Color color = (Color)ColorIn.Value;
			// grayscale combines the red, green and blue channels into one float, and alpha plays
			// no part. A null or non-Color input throws at the unbox above.
			grayscaleOut.Value = color.grayscale;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}

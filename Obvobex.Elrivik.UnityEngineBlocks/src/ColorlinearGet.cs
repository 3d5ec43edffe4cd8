/*
 * Converts a Color input from gamma space to linear space and publishes it. It then calls
 * ActivateTrigger and fires the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( /*Name*/ "linear", /*Category*/ "UnityEngine/Color", ParentName = "Color Get" )]
	[VisualLogicBlockDescription( "Return linear (Color) property of Color" )]
	public class ColorlinearGet : LogicBlock {

		public Variable ColorIn;
		public Variable linearOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger]
		public void In() {
			// This unbox throws on null or non-Color input, and no Error trigger is registered to
			// catch it.
			Color color = (Color)ColorIn.Value;
			linearOut.Value = color.linear;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}

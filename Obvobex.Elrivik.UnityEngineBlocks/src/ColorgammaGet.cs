/*
 * Converts a Color input to gamma space and publishes the result. It then calls ActivateTrigger
 * and fires the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock( /*Name*/ "gamma", /*Category*/ "UnityEngine/Color", ParentName = "Color Get" )]
	[VisualLogicBlockDescription( "Return gamma (Color) property of Color" )]
	public class ColorgammaGet : LogicBlock {

		public Variable ColorIn;
		public Variable gammaOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger]
		public void In() {
			// The unbox throws on null or a non-Color input. Only Exit is registered, so there is
			// no Error route.
			Color color = (Color)ColorIn.Value;
			gammaOut.Value = color.gamma;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}

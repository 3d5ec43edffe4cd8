/*
 * Interpolates between two Color inputs by t and publishes the result, echoing all three inputs.
 * After ActivateTrigger it also fires the custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription( @"Color.Lerp()

Input parameters:
 - a (Color)
 - b (Color)
 - t (Single)

Output parameters:
 - a (Color)
 - b (Color)
 - t (Single)
 - result (Color)
" )]
	[VisualLogicBlock( "Lerp", "UnityEngine/Color", ParentName = "Color Do" )]
	public class ColorLerpDo : LogicBlock {

		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable tIn;
		public Variable tOut;
		[Parameter( VariableType.Out, typeof( Color ), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger]
		public void In() {
			// Color.Lerp clamps t to 0..1. For example, t=0.5 between black (0,0,0,1) and white
			// (1,1,1,1) gives (0.5,0.5,0.5,1), and t=2 gives white. A bad cast here is not caught.
			result.Value = Color.Lerp( (Color)aIn.Value, (Color)bIn.Value, (float)tIn.Value );
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			// GetUseCustomTriggers below returns true, which goes with this call.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}

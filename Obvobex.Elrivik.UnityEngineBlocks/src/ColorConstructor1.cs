/*
 * Builds a Color from three float channels and publishes it along with the unchanged channel
 * inputs. Any exception inside In is caught and routed to the Error trigger with a fixed message.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription( @"Color Constructor

Input parameters:
 - r (Single)
 - g (Single)
 - b (Single)

Output parameters:
 - r (Single)
 - g (Single)
 - b (Single)
 - result (Instance of Color)
 - errorMessage (String)
" )]
	[VisualLogicBlock( "Instance", "UnityEngine/Color", ParentName = "Color Create" )]
	public class ColorConstructor1 : LogicBlock {

		public Variable rIn;
		public Variable rOut;
		public Variable gIn;
		public Variable gOut;
		public Variable bIn;
		public Variable bOut;
		[Parameter( VariableType.Out, typeof( Color ), Name = "result" )]
		public Variable result;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In() {
			try {
				// The three-argument constructor sets alpha to 1, so r=1, g=0, b=0 yields opaque
				// red (1, 0, 0, 1).
				result.Value = new Color( (float)rIn.Value, (float)gIn.Value, (float)bIn.Value );
				rOut.Value = rIn.Value;
				gOut.Value = gIn.Value;
				bOut.Value = bIn.Value;
				// Calling ActivateTrigger inside the try means an exception raised during it is
				// also caught below.
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger( "Error" );
			}
		}
	}
}

/*
 * Builds a Color from four float channel inputs and publishes it together with the unchanged
 * channel values. Any failure inside In is caught and reported through the Error trigger with a
 * fixed message, instead of propagating.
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
 - a (Single)

Output parameters:
 - r (Single)
 - g (Single)
 - b (Single)
 - a (Single)
 - result (Instance of Color)
 - errorMessage (String)
" )]
	[VisualLogicBlock( "Instance", "UnityEngine/Color", ParentName = "Color Create" )]
	public class ColorConstructor : LogicBlock {

		public Variable rIn;
		public Variable rOut;
		public Variable gIn;
		public Variable gOut;
		public Variable bIn;
		public Variable bOut;
		public Variable aIn;
		public Variable aOut;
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
			// The try turns a failed unbox of any channel, such as a null or a boxed double, into
			// the Error trigger.
			try {
				// The color is built before any echo, so a bad channel leaves result and every
				// channel output untouched.
				result.Value = new Color( (float)rIn.Value, (float)gIn.Value, (float)bIn.Value, (float)aIn.Value );
				rOut.Value = rIn.Value;
				gOut.Value = gIn.Value;
				bOut.Value = bIn.Value;
				aOut.Value = aIn.Value;
				// This call is inside the try, so an exception raised while it runs is also
				// reported as an object creation error.
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger( "Error" );
			}
		}
	}
}

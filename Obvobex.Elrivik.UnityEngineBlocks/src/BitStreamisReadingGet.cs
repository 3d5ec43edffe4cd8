/*
 * Reads the isReading flag of a BitStream input and publishes it. A null or non-BitStream input
 * sets an error message and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription( "Return isReading (Boolean) property of BitStream" )]
	[VisualLogicBlock( /*Name*/ "isReading", /*Category*/ "UnityEngine/BitStream", ParentName = "BitStream Get" )]
	public class BitStreamisReadingGet : LogicBlock {


		public Variable BitStreamIn;
		public Variable isreadingOut;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In() {
			BitStream bitstream = BitStreamIn.Value as BitStream;
			// The success branch returns early, so the Error lines below run only when the as cast
			// yields null.
			if (bitstream != null) {
				// After the value is published, ActivateTrigger is called with no name.
				isreadingOut.Value = bitstream.isReading;
				ActivateTrigger();
				return;
			}
			errorMessage.Value = "BitStream is NULL";
			ActivateTrigger( "Error" );
		}


	}
}

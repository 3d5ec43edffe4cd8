/*
 * Wraps BitStream.Serialize for an int as a logic block. In validates the stream, serializes the
 * value by reference, and publishes both the value and the stream. A null stream leads to the
 * Error trigger with a message.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription( @"BitStream.Serialize()

Input parameters:
 - BitStream Instance (BitStream)
 - value (Int32)

Output parameters:
 - value (Int32)
" )]
	[VisualLogicBlock( "Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do" )]
	public class BitStreamSerializeDo3 : LogicBlock {


		public Variable BitStreamIn;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In() {
			BitStream bitstream = BitStreamIn.Value as BitStream;
			if (bitstream == null) {
				errorMessage.Value = "BitStream Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			// A boxed long such as 5L throws here, because unboxing does not convert between
			// numeric types.
			int value = (int)valueIn.Value;
			bitstream.Serialize( ref value );
			// After a read, this holds the value taken from the stream rather than the input
			// value.
			valueOut.Value = value;
			result.Value = bitstream;
			ActivateTrigger();
		}
	}
}

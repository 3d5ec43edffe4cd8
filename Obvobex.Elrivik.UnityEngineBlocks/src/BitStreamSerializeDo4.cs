/*
 * Wraps BitStream.Serialize for a float as a logic block. The value goes through Serialize by
 * reference, and the result and the stream are published on outputs. A missing stream reports an
 * error through the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription( @"BitStream.Serialize()

Input parameters:
 - BitStream Instance (BitStream)
 - value (Single)

Output parameters:
 - value (Single)
" )]
	[VisualLogicBlock( "Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do" )]
	public class BitStreamSerializeDo4 : LogicBlock {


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
			// A boxed double such as 1.0 throws here, since unboxing requires exactly float.
			float value = (float)valueIn.Value;
			// Passing by ref lets the stream either read into the local or write it out, depending
			// on its direction.
			bitstream.Serialize( ref value );
			valueOut.Value = value;
			result.Value = bitstream;
			ActivateTrigger();
		}
	}
}

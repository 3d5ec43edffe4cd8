/*
 * Wraps BitStream.Serialize for a bool as a logic block. Its In entry reads a stream and a value,
 * serializes the value by reference, and writes both the value and the stream back out.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription( @"BitStream.Serialize()

Input parameters:
 - BitStream Instance (BitStream)
 - value (Boolean)

Output parameters:
 - value (Boolean)
" )]
	[VisualLogicBlock( "Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do" )]
	public class BitStreamSerializeDo : LogicBlock {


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
			// The as cast also turns a non-BitStream object into null, so that object takes this
			// same Error path.
			BitStream bitstream = BitStreamIn.Value as BitStream;
			if (bitstream == null) {
				errorMessage.Value = "BitStream Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			// This is an unbox, so it throws if the input holds anything other than a boxed bool.
			bool value = (bool)valueIn.Value;
			bitstream.Serialize( ref value );
			valueOut.Value = value;
			result.Value = bitstream;
			ActivateTrigger();
		}
	}
}

/*
 * Wraps the BitStream.Serialize overload that takes a Vector3 and a float maxDelta. The vector is
 * serialized by reference and published. maxDelta is passed by value and echoed as it arrived. A
 * null or non-BitStream input fires Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription( @"BitStream.Serialize()

Input parameters:
 - BitStream Instance (BitStream)
 - value (Vector3)
 - maxDelta (Single)

Output parameters:
 - value (Vector3)
 - maxDelta (Single)
" )]
	[VisualLogicBlock( "Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do" )]
	public class BitStreamSerializeDo9 : LogicBlock {


		public Variable BitStreamIn;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
		public Variable maxDeltaIn;
		public Variable maxDeltaOut;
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
			Vector3 value = (Vector3)valueIn.Value;
			// A wrong type in either the vector or maxDelta throws here, after the null check but
			// before any output is set.
			bitstream.Serialize( ref value, (float)maxDeltaIn.Value );
			valueOut.Value = value;
			// maxDelta is never passed by ref, so it is copied straight from the input.
			maxDeltaOut.Value = maxDeltaIn.Value;
			result.Value = bitstream;
			ActivateTrigger();
		}
	}
}

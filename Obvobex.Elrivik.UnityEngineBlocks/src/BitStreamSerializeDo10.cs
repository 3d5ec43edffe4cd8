/*
 * Runs BitStream.Serialize with a NetworkPlayer taken from valueIn on the stream from BitStreamIn.
 * It writes the value back to valueOut after the call and returns the stream itself on result. A
 * null or non-BitStream input sets errorMessage and fires Error, and skips the call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - value (NetworkPlayer)\r\n\r\nOutput parameters:\r\n - value (NetworkPlayer)\r\n")]
    [VisualLogicBlock("Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do")]
    public class BitStreamSerializeDo10 : LogicBlock
    {       public Variable BitStreamIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable valueIn;
        public Variable valueOut;
public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {var BitStreamIn_c = BitStreamIn.Value as UnityEngine.BitStream;
if (BitStreamIn_c == null) {
errorMessage.Value = "BitStream Instance is NULL";
ActivateTrigger("Error");
return;
}
// The cast is not guarded, so an input that cannot be cast to NetworkPlayer throws from In instead
// of firing Error.
var value_c = (UnityEngine.NetworkPlayer)valueIn.Value;
// Serialize takes the value by ref, so it works on this local copy, and any change it makes
// reaches valueOut only through the next line.
BitStreamIn_c.Serialize(ref value_c);
valueOut.Value = value_c;
// result is given the stream object itself, so later blocks can go on using the same BitStream.
result.Value = BitStreamIn_c;
            ActivateTrigger();
        }
 
    }
}

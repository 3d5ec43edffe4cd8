/*
 * Runs BitStream.Serialize with a NetworkViewID taken from viewIDIn on the stream from
 * BitStreamIn. It writes the value back to viewIDOut after the call and returns the stream itself
 * on result. A null or non-BitStream input sets errorMessage and fires Error, and skips the call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("Serialize", "UnityEngine/BitStream", ParentName = "BitStream Do")]
    [VisualLogicBlockDescription("BitStream.Serialize()\r\n\r\nInput parameters:\r\n - BitStream Instance (BitStream)\r\n - viewID (NetworkViewID)\r\n\r\nOutput parameters:\r\n - viewID (NetworkViewID)\r\n")]
    public class BitStreamSerializeDo11 : LogicBlock
    {       public Variable BitStreamIn;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable viewIDIn;
        public Variable viewIDOut;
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
// The cast has no error handling around it, so an input that cannot be cast to NetworkViewID
// throws out of In rather than taking the Error trigger.
var viewIDIn_c = (UnityEngine.NetworkViewID)viewIDIn.Value;
// Serialize takes this local by ref, so viewIDOut shows any change the call makes only because the
// next line copies the local back.
BitStreamIn_c.Serialize(ref viewIDIn_c);
viewIDOut.Value = viewIDIn_c;
// result returns the same stream reference, so chained blocks keep working on one BitStream.
result.Value = BitStreamIn_c;
            ActivateTrigger();
        }
 
    }
}

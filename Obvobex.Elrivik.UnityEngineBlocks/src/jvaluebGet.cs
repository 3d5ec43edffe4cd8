/*
 * Reads the byte field b of a jvalue input on demand, each time the runtime asks for bOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return b (Byte) field of jvalue")]
    [VisualLogicBlock("b", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvaluebGet : LogicBlock
    {
        public Variable jvalueIn;
        [ParameterEvents(OnGetValueDelegate = "bOutOut_onGetValue")]
        public Variable bOut;
        public void bOutOut_onGetValue( VariableEventArgs args )
        {
            // Unboxes a copy of the struct; a null input throws here.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.b;
        }
    }
}

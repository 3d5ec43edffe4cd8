/*
 * Reads the double field d of a jvalue input on demand, each time the runtime asks for dOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return d (Double) field of jvalue")]
    [VisualLogicBlock("d", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvaluedGet : LogicBlock
    {
        public Variable jvalueIn;
        [ParameterEvents(OnGetValueDelegate = "dOutOut_onGetValue")]
        public Variable dOut;
        public void dOutOut_onGetValue( VariableEventArgs args )
        {
            // Unboxes a copy of the struct; a null input throws here.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.d;
        }
    }
}

/*
 * Reads the Int64 field j of a jvalue input on demand, each time the runtime asks for jOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return j (Int64) field of jvalue")]
    [VisualLogicBlock("j", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvaluejGet : LogicBlock
    {
        public Variable jvalueIn;
        [ParameterEvents(OnGetValueDelegate = "jOutOut_onGetValue")]
        public Variable jOut;
        public void jOutOut_onGetValue( VariableEventArgs args )
        {
            // Unboxes a copy of the struct; a null input throws here.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.j;
        }
    }
}

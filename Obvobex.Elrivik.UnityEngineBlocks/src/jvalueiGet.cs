/*
 * Reads the Int32 field i of a jvalue input on demand, each time the runtime asks for iOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return i (Int32) field of jvalue")]
    [VisualLogicBlock("i", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvalueiGet : LogicBlock
    {
        public Variable jvalueIn;
        [ParameterEvents(OnGetValueDelegate = "iOutOut_onGetValue")]
        public Variable iOut;
        public void iOutOut_onGetValue( VariableEventArgs args )
        {
            // Unboxes a copy of the struct; a null input throws here.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.i;
        }
    }
}

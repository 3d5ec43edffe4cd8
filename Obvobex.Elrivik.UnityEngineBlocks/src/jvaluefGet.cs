/*
 * Reads the single-precision field f of a jvalue input on demand, whenever fOut is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return f (Single) field of jvalue")]
    [VisualLogicBlock("f", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvaluefGet : LogicBlock
    {
        public Variable jvalueIn;
        [ParameterEvents(OnGetValueDelegate = "fOutOut_onGetValue")]
        public Variable fOut;
        public void fOutOut_onGetValue( VariableEventArgs args )
        {
            // Unboxes a copy of the struct; a null input throws here.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.f;
        }
    }
}

/*
 * Reads the Boolean field z of a jvalue input on demand, each time the runtime asks for zOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return z (Boolean) field of jvalue")]
    [VisualLogicBlock("z", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvaluezGet : LogicBlock
    {
        public Variable jvalueIn;
        [ParameterEvents(OnGetValueDelegate = "zOutOut_onGetValue")]
        public Variable zOut;
        public void zOutOut_onGetValue( VariableEventArgs args )
        {
            // Unboxes a copy of the struct; a null input throws here.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.z;
        }
    }
}

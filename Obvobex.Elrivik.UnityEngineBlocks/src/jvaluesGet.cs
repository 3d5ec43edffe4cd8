/*
 * Reads the Int16 field s of a jvalue input on demand, each time the runtime asks for sOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return s (Int16) field of jvalue")]
    [VisualLogicBlock("s", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvaluesGet : LogicBlock
    {
        public Variable jvalueIn;
        [ParameterEvents(OnGetValueDelegate = "sOutOut_onGetValue")]
        public Variable sOut;
        public void sOutOut_onGetValue( VariableEventArgs args )
        {
            // Unboxes a copy of the struct; a null input throws here.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.s;
        }
    }
}

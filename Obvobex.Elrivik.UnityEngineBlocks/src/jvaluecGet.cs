/*
 * Reads the char field c of a jvalue input on demand, each time the runtime asks for cOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return c (Char) field of jvalue")]
    [VisualLogicBlock("c", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvaluecGet : LogicBlock
    {
        public Variable jvalueIn;
        /// <summary>
        /// The delegate string must match the handler's name, and the Parameter attribute types
        /// this output as char.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "cOutOut_onGetValue")]
        [Parameter(VariableType.Out, typeof(char), Name = "c")]
        public Variable cOut;
        public void cOutOut_onGetValue( VariableEventArgs args )
        {
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.c;
        }
    }
}

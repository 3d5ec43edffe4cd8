/*
 * Reads the IntPtr field l of a jvalue input on demand, each time the runtime asks for lOut.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return l (IntPtr) field of jvalue")]
    [VisualLogicBlock("l", "UnityEngine/jvalue", ParentName = "jvalue Get")]
    public class jvaluelGet : LogicBlock
    {
        public Variable jvalueIn;
        [ParameterEvents(OnGetValueDelegate = "lOutOut_onGetValue")]
        public Variable lOut;
        public void lOutOut_onGetValue( VariableEventArgs args )
        {
            // Unboxes a copy of the struct; a null input throws here.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            args.variableValue = jvalue.l;
        }
    }
}

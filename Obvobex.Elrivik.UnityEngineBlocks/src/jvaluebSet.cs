using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets b on a copy of the struct and outputs that copy. The input is unchanged.
    /// </summary>
    [VisualLogicBlockDescription("Sets b (Byte) field of jvalue")]
    [VisualLogicBlock("b", "UnityEngine/jvalue", ParentName = "jvalue Set")]
    public class jvaluebSet : LogicBlock
    {
        public Variable jvalueIn;
        public Variable bIn;
        public Variable jvalueOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Initializes default variable triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Executes logic node when input trigger is activated. An output trigger can be activated at the end of the execution, right before the function return.
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Unboxing yields an independent copy of the struct.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            // Requires a boxed Byte exactly. A boxed Int32 such as 200 throws instead of
            // narrowing.
            jvalue.b = (System.Byte)bIn.Value;
            jvalueOut.Value = jvalue;

            ActivateTrigger();

            ActivateCustomTriggers();
       }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets s on a copy of the struct and outputs the copy.
    /// </summary>
    [VisualLogicBlockDescription("Sets s (Int16) field of jvalue")]
    [VisualLogicBlock("s", "UnityEngine/jvalue", ParentName = "jvalue Set")]
    public class jvaluesSet : LogicBlock
    {
        public Variable jvalueIn;
        public Variable sIn;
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
            // Unboxing yields a copy, leaving the input untouched.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            // Needs a boxed Int16 exactly. A boxed Int32 such as 7 throws InvalidCastException.
            jvalue.s = (System.Int16)sIn.Value;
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

using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets j on a copy of the struct and outputs the copy.
    /// </summary>
    [VisualLogicBlockDescription("Sets j (Int64) field of jvalue")]
    [VisualLogicBlock("j", "UnityEngine/jvalue", ParentName = "jvalue Set")]
    public class jvaluejSet : LogicBlock
    {
        public Variable jvalueIn;
        public Variable jIn;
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
            // Working on a copy keeps jvalueIn unchanged.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            // Needs a boxed Int64. A boxed Int32 such as 1 throws rather than widening.
            jvalue.j = (System.Int64)jIn.Value;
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

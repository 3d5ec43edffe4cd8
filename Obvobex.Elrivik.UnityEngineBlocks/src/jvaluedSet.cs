using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets d on a copy of the struct and outputs the copy.
    /// </summary>
    [VisualLogicBlockDescription("Sets d (Double) field of jvalue")]
    [VisualLogicBlock("d", "UnityEngine/jvalue", ParentName = "jvalue Set")]
    public class jvaluedSet : LogicBlock
    {
        public Variable jvalueIn;
        public Variable dIn;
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
            // Needs a boxed Double. A Single or an integer value fails the unbox.
            jvalue.d = (System.Double)dIn.Value;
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

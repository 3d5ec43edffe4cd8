using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets c on a copy and outputs it. The input pin is declared as char.
    /// </summary>
    [VisualLogicBlockDescription("Sets c (Char) field of jvalue")]
    [VisualLogicBlock("c", "UnityEngine/jvalue", ParentName = "jvalue Set")]
    public class jvaluecSet : LogicBlock
    {
        public Variable jvalueIn;
        [Parameter(VariableType.In, typeof(char), Name = "c")]
        public Variable cIn;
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
            // Needs a boxed char. A one-character string still throws InvalidCastException.
            jvalue.c = (char)cIn.Value;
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

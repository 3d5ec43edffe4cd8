using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets f on a copy of the struct and outputs the copy.
    /// </summary>
    [VisualLogicBlockDescription("Sets f (Single) field of jvalue")]
    [VisualLogicBlock("f", "UnityEngine/jvalue", ParentName = "jvalue Set")]
    public class jvaluefSet : LogicBlock
    {
        public Variable jvalueIn;
        public Variable fIn;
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
            // Needs a boxed Single. A boxed Double such as 1.5 throws InvalidCastException.
            jvalue.f = (System.Single)fIn.Value;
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

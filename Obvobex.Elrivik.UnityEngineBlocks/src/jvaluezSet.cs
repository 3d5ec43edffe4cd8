using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// jvalue is a struct. This block outputs a modified copy and leaves the input value unchanged.
    /// </summary>
    [VisualLogicBlockDescription("Sets z (Boolean) field of jvalue")]
    [VisualLogicBlock("z", "UnityEngine/jvalue", ParentName = "jvalue Set")]
    public class jvaluezSet : LogicBlock
    {
        public Variable jvalueIn;
        public Variable zIn;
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
            // Unboxing produces a copy, so the assignment below never touches the value held by
            // jvalueIn.
            var jvalue = (global::UnityEngine.jvalue)jvalueIn.Value;
            // The input must be a boxed Boolean, or the cast throws.
            jvalue.z = (System.Boolean)zIn.Value;
            // Only the output receives the changed struct. Chain jvalueOut onward to keep the
            // change.
            jvalueOut.Value = jvalue;

            ActivateTrigger();

            // Runs after Exit, so any custom triggers fire after the output value is already set.
            ActivateCustomTriggers();
       }

        /// <summary>
        /// Returning true opts this block into custom triggers, which In() fires.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

/*
 * Evaluates a Gradient from GradientIn at the time in timeIn, writing the Color to result and
 * echoing the time to timeOut before signalling success. OnInitializeDefaultData registers the
 * Exit and Error triggers that In chooses between. Both outputs are written only on the success
 * path; a null or non-Gradient input writes a message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Evaluate", "UnityEngine/Gradient", ParentName = "Gradient Do")]
    [VisualLogicBlockDescription("Gradient.Evaluate()\r\n\r\n" +
                                                                                                   "Input parameters:\r\n" +
                                                                                                   " - Gradient Instance (Gradient)\r\n" +
                                                                                                   " - time (Single)\r\n" +
                                                                                                   "\r\nOutput parameters:\r\n" +
                                                                                                   " - time (Single)\r\n" +
                                                                                                   " - result (Color)\r\n")]
public 
    class GradientEvaluateDo : LogicBlock
    {
        // Input
        public Variable GradientIn;

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    	public Variable errorMessage;
    	[Parameter(VariableType.In, typeof(float), Name = "time")] public Variable timeIn;
        [Parameter(VariableType.Out, typeof(float), Name = "time")] public Variable timeOut;
        [Parameter(VariableType.Out, typeof(Color), Name = "result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for an unset input and for a value that is not a
            // Gradient, so both are reported as NULL.
            Gradient gradient = GradientIn.Value as Gradient;

            if (gradient != null)
            {
                // The unboxing cast needs a boxed float: 0.5f works, but a boxed double 0.5 or int
                // 1 throws InvalidCastException, which this method does not catch.
                // Gradient.Evaluate spans the gradient from time 0 to 1, so 0.5f gives the colour
                // halfway along.
                result.Value = gradient.Evaluate((float) timeIn.Value);
               
                // The input object itself is copied across unchanged, so timeOut receives exactly
                // what timeIn held.
                timeOut.Value = timeIn.Value;

                ActivateTrigger();
            }
            else
            {
                // No Color is written on this path, so result keeps its previous value.
                errorMessage.Value = "Gradient Instance is NULL";
                ActivateTrigger("Error");
            }
        }

    }
}

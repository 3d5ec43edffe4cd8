/*
 * Builds a Vector2 from two float inputs. In runs inside a try block: on success it sets result,
 * echoes x and y to their outputs and activates the default trigger. If anything throws, it writes
 * a fixed message to errorMessage and activates the "Error" trigger instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Instance", "Math/Vector2", ParentName = "Vector2 Create")]
    [VisualLogicBlockDescription("Vector2 Constructor\r\n\r\nInput parameters:\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Instance of Vector2)\r\n - errorMessage (String)\r\n")]
    public class Vector2Constructor: LogicBlock
    {
        public Variable xIn;
        public Variable xOut;
        public Variable yIn;
        public Variable yOut;
        [Parameter(VariableType.Out, typeof(Vector2), Name="result")]
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData ()
        {
            // Both triggers are registered here because In activates the default trigger on
            // success and the "Error" trigger from the catch.
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            try {
                // If either cast throws, result and the echoed x and y outputs keep their previous
                // values and control passes to the catch.
                result.Value = new Vector2 ((float)xIn.Value, (float)yIn.Value);

                xOut.Value = xIn.Value;
                yOut.Value = yIn.Value;

                ActivateTrigger ();
            }
            catch {
                errorMessage.Value = "Object creation error!";

                ActivateTrigger ("Error");
            }
        }
    }
}

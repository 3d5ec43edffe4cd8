/*
 * Multiplies two Vector2 inputs component by component with the static Vector2.Scale and writes
 * the product to result. It echoes a and b to their outputs before activating the triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Scale", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Scale()\r\n\r\nInput parameters:\r\n - a (Vector2)\r\n - b (Vector2)\r\n\r\nOutput parameters:\r\n - a (Vector2)\r\n - b (Vector2)\r\n - result (Vector2)\r\n")]
    public class Vector2ScaleDo: LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable bIn;
        public Variable bOut;
        [Parameter(VariableType.Out, typeof(Vector2), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            // For a = (2, 3) and b = (4, 5) the result is (8, 15); this is not a dot product,
            // which would give 23.
            result.Value = Vector2.Scale ((Vector2)aIn.Value, (Vector2)bIn.Value);

            aOut.Value = aIn.Value;
            bOut.Value = bIn.Value;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }

        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}

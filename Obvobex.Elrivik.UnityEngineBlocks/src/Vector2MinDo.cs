/*
 * Takes the component-wise minimum of two Vector2 inputs with Unity's Vector2.Min and writes it to
 * result. It echoes both inputs to their outputs and then activates the triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Vector2.Min()\r\n\r\nInput parameters:\r\n - lhs (Vector2)\r\n - rhs (Vector2)\r\n\r\nOutput parameters:\r\n - lhs (Vector2)\r\n - rhs (Vector2)\r\n - result (Vector2)\r\n")]
    [VisualLogicBlock("Min", "Math/Vector2", ParentName = "Vector2 Do")]
    public class Vector2MinDo: LogicBlock
    {
        public Variable lhsIn;
        public Variable lhsOut;
        public Variable rhsIn;
        public Variable rhsOut;
        [Parameter(VariableType.Out, typeof(Vector2), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            // Each component is chosen on its own, so the result may match neither input: lhs =
            // (1, 5) and rhs = (3, 2) give (1, 2).
            result.Value = Vector2.Min ((Vector2)lhsIn.Value, (Vector2)rhsIn.Value);

            lhsOut.Value = lhsIn.Value;
            rhsOut.Value = rhsIn.Value;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }

        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}

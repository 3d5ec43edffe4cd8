/*
 * Computes the dot product of lhs and rhs with Unity's Vector2.Dot and stores the float in result.
 * It echoes both inputs on their outputs, then activates the triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Vector2.Dot()\r\n\r\nInput parameters:\r\n - lhs (Vector2)\r\n - rhs (Vector2)\r\n\r\nOutput parameters:\r\n - lhs (Vector2)\r\n - rhs (Vector2)\r\n - result (Single)\r\n")]
    [VisualLogicBlock("Dot", "Math/Vector2", ParentName = "Vector2 Do")]
    public class Vector2DotDo: LogicBlock
    {
        public Variable lhsIn;
        public Variable lhsOut;
        public Variable rhsIn;
        public Variable rhsOut;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            // For lhs = (1, 2) and rhs = (3, 4) the result is 1*3 + 2*4 = 11; perpendicular
            // vectors give 0.
            result.Value = Vector2.Dot ((Vector2)lhsIn.Value, (Vector2)rhsIn.Value);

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

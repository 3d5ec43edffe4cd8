/*
 * Computes the unsigned angle in degrees between two Vector2 inputs with Unity's Vector2.Angle and
 * writes it to result. It copies both inputs to their matching outputs and then activates the
 * triggers, so every output is set before any trigger fires.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Angle", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Angle()\r\n\r\nInput parameters:\r\n - from (Vector2)\r\n - to (Vector2)\r\n\r\nOutput parameters:\r\n - from (Vector2)\r\n - to (Vector2)\r\n - result (Single)\r\n")]
    public class Vector2AngleDo: LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            // For from = (1, 0) and to = (0, 1) the result is 90; swapping the two also gives 90,
            // since the angle has no sign.
            result.Value = Vector2.Angle ((Vector2)fromIn.Value, (Vector2)toIn.Value);

            fromOut.Value = fromIn.Value;
            toOut.Value = toIn.Value;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }

        /// <summary>
        /// Returning true goes with the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}

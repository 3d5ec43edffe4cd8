/*
 * Computes the squared length of a with the static Vector2.SqrMagnitude and writes it to result.
 * It echoes a to aOut, then activates the triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SqrMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.SqrMagnitude()\r\n\r\nInput parameters:\r\n - a (Vector2)\r\n\r\nOutput parameters:\r\n - a (Vector2)\r\n - result (Single)\r\n")]
    public class Vector2SqrMagnitudeDo: LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            // For a = (3, 4) the result is 25, not 5, because no square root is taken.
            result.Value = Vector2.SqrMagnitude ((Vector2)aIn.Value);

            aOut.Value = aIn.Value;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }

        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}

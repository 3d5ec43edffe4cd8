/*
 * Measures the straight-line distance between points a and b with Unity's Vector2.Distance and
 * puts it in result. It copies a and b to their outputs before activating the triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Distance", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Distance()\r\n\r\nInput parameters:\r\n - a (Vector2)\r\n - b (Vector2)\r\n\r\nOutput parameters:\r\n - a (Vector2)\r\n - b (Vector2)\r\n - result (Single)\r\n")]
    public class Vector2DistanceDo: LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable bIn;
        public Variable bOut;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            // For a = (0, 0) and b = (3, 4) the result is 5; swapping a and b does not change it.
            result.Value = Vector2.Distance ((Vector2)aIn.Value, (Vector2)bIn.Value);

            aOut.Value = aIn.Value;
            bOut.Value = bIn.Value;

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

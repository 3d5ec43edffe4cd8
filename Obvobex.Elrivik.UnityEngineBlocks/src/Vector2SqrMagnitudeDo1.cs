/*
 * Computes the squared length of a Vector2 through the instance SqrMagnitude method. Unlike
 * Vector2SqrMagnitudeDo it has no pass-through output, only result, which is set before the
 * triggers fire.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SqrMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.SqrMagnitude()\r\n\r\nInput parameters:\r\n - Vector2 Instance (Vector2)\r\n\r\nOutput parameters:\r\n - result (Single)\r\n")]
    public class Vector2SqrMagnitudeDo1: LogicBlock
    {
        public Variable Vector2In;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            Vector2 myVector2 = (Vector2)Vector2In.Value;

            // For (3, 4) this gives 25; the actual length would be its square root, 5.
            result.Value = myVector2.SqrMagnitude ();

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

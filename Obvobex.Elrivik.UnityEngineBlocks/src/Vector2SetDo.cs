/*
 * Replaces both components of a Vector2 with new_x and new_y through the instance Set method. It
 * writes the new vector to result and echoes the two new values on their outputs before activating
 * the triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Set", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Set()\r\n\r\nInput parameters:\r\n - Vector2 Instance (Vector2)\r\n - new_x (Single)\r\n - new_y (Single)\r\n\r\nOutput parameters:\r\n - new_x (Single)\r\n - new_y (Single)\r\n")]
    public class Vector2SetDo: LogicBlock
    {
        public Variable Vector2In;
        public Variable new_xIn;
        public Variable new_xOut;
        public Variable new_yIn;
        public Variable new_yOut;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            // The cast still requires Vector2In to hold a Vector2, even though Set below replaces
            // both of its components.
            Vector2 myVector2 = (Vector2)Vector2In.Value;

            // Set overwrites both components, so none of the incoming values survive: (7, 9) with
            // new_x = 1 and new_y = 2 gives (1, 2).
            myVector2.Set ((float)new_xIn.Value, (float)new_yIn.Value);

            new_xOut.Value = new_xIn.Value;
            new_yOut.Value = new_yIn.Value;
            result.Value = myVector2;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }

        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}

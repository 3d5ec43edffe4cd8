/*
 * Returns a unit-length copy of a Vector2. In unboxes Vector2In, normalises the copy in place and
 * writes it to result before activating the triggers. The input has no pass-through output.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Normalize", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Normalize()\r\n\r\nInput parameters:\r\n - Vector2 Instance (Vector2)\r\n\r\n")]
    public class Vector2NormalizeDo: LogicBlock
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

            // Only the local copy changes: (3, 4) becomes (0.6, 0.8). Unity sets a vector too
            // short to normalise to zero instead.
            myVector2.Normalize ();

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

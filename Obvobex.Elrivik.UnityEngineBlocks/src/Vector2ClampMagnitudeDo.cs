/*
 * Limits a Vector2's length to maxLength with Unity's Vector2.ClampMagnitude while keeping its
 * direction. It writes the outcome to result, copies both inputs to their outputs, and fires the
 * triggers only after every output is set.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ClampMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.ClampMagnitude()\r\n\r\nInput parameters:\r\n - vector (Vector2)\r\n - maxLength (Single)\r\n\r\nOutput parameters:\r\n - vector (Vector2)\r\n - maxLength (Single)\r\n - result (Vector2)\r\n")]
    public class Vector2ClampMagnitudeDo: LogicBlock
    {
        public Variable vectorIn;
        public Variable vectorOut;
        public Variable maxLengthIn;
        public Variable maxLengthOut;
        [Parameter(VariableType.Out, typeof(Vector2), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }

        [EntryTrigger]
        public void In ()
        {
            // For vector (3, 4), whose length is 5, and maxLength 2.5 the result is (1.5, 2); a
            // vector already shorter than maxLength comes back unchanged.
            result.Value = Vector2.ClampMagnitude ((Vector2)vectorIn.Value, (float)maxLengthIn.Value);

            vectorOut.Value = vectorIn.Value;
            maxLengthOut.Value = maxLengthIn.Value;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }

        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}

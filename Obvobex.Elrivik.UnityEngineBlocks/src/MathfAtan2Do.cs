/*
 * Wraps Mathf.Atan2 as a logic block. In writes the angle of the point (xIn, yIn) to result,
 * copies both inputs to their outputs, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Atan2", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Atan2()\r\n\r\nInput parameters:\r\n - y (Single)\r\n - x (Single)\r\n\r\nOutput parameters:\r\n - y (Single)\r\n - x (Single)\r\n - result (Single)\r\n")]
    public class MathfAtan2Do : LogicBlock
    {
        public Variable yIn;

        public Variable yOut;

        public Variable xIn;

        public Variable xOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In( )
        {
            // The argument order is y, then x. The result is in radians, from -π to π. For
            // example, y=1, x=1 gives about 0.7854, and y=1, x=-1 gives about 2.3562.
            result.Value = UnityEngine.Mathf.Atan2((float)(yIn.Value), (float)(xIn.Value));
            yOut.Value = yIn.Value;
            xOut.Value = xIn.Value;
            // The triggers fire only after all three outputs are set.
            ActivateTrigger( );
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

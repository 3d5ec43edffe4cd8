/*
 * Wraps Mathf.Atan as a logic block. In writes the arctangent of fIn to result, copies fIn to
 * fOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Atan", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Atan()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfAtanDo : LogicBlock
    {
        public Variable fIn;

        public Variable fOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In( )
        {
            // The result is in radians, from -π/2 to π/2. For example, 1 gives about 0.7854. The
            // block takes one value, so it cannot tell quadrants apart; the Atan2 block can.
            result.Value = UnityEngine.Mathf.Atan((float)(fIn.Value));
            fOut.Value = fIn.Value;
            // The triggers fire only after result and fOut are set.
            ActivateTrigger( );
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

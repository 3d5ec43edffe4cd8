/*
 * Wraps single-precision Mathf.Abs as a logic block. Entering In writes the absolute value of fIn
 * to result, copies fIn unchanged to fOut, and then fires the block's triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Abs", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Abs()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfAbsDo : LogicBlock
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
            // For example, an fIn of -3.5 gives a result of 3.5.
            result.Value = UnityEngine.Mathf.Abs((float)(fIn.Value));
            fOut.Value = fIn.Value;
            // Both outputs are written before any trigger fires, so anything the triggers start
            // sees this call's values.
            ActivateTrigger( );
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}

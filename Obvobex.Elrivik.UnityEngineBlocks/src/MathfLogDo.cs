/*
 * Wraps the two-argument Mathf.Log as a logic block. In writes the logarithm of fIn in base pIn to
 * result, copies both inputs to their outputs, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Log", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Log()\r\n\r\nInput parameters:\r\n - f (Single)\r\n - p (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - p (Single)\r\n - result (Single)\r\n")]
    public class MathfLogDo : LogicBlock
    {
        public Variable fIn;

        public Variable fOut;

        public Variable pIn;

        public Variable pOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In( )
        {
            // fIn is the number and pIn is the base. For example, fIn=8 and pIn=2 give 3, and
            // fIn=100 and pIn=10 give 2. A base of 1 or less than or equal to 0 gives no finite
            // result.
            result.Value = UnityEngine.Mathf.Log((float)(fIn.Value), (float)(pIn.Value));
            fOut.Value = fIn.Value;
            pOut.Value = pIn.Value;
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

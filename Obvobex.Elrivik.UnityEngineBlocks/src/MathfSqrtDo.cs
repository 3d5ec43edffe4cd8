/*
 * Wraps Mathf.Sqrt as a logic block. In writes the square root of fIn to result, copies fIn to
 * fOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Sqrt", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Sqrt()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfSqrtDo : LogicBlock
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
            // For example, 9 gives 3 and 2 gives about 1.41421. A negative input gives NaN rather
            // than throwing.
            result.Value = UnityEngine.Mathf.Sqrt((float)(fIn.Value));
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

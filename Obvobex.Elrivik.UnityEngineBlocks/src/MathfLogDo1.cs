/*
 * Wraps the one-argument Mathf.Log as a logic block. In writes the natural logarithm of fIn to
 * result, copies fIn to fOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Log", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Log()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfLogDo1 : LogicBlock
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
            // The base is e. For example, 1 gives 0 and about 2.71828 gives 1. An input of 0 gives
            // negative infinity, and a negative input gives NaN.
            result.Value = UnityEngine.Mathf.Log((float)(fIn.Value));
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

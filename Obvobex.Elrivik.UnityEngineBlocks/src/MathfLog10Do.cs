/*
 * Wraps Mathf.Log10 as a logic block. In writes the base-10 logarithm of fIn to result, copies fIn
 * to fOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Log10", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Log10()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfLog10Do : LogicBlock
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
            // For example, 100 gives 2 and 0.01 gives -2. An input of 0 gives negative infinity,
            // and a negative input gives NaN.
            result.Value = UnityEngine.Mathf.Log10((float)(fIn.Value));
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

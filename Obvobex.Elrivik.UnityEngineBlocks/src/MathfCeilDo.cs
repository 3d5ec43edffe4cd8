/*
 * Wraps Mathf.Ceil as a logic block. In writes fIn rounded up to result as a float, copies fIn to
 * fOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Ceil", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Ceil()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfCeilDo : LogicBlock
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
            // Rounding goes toward positive infinity. For example, 2.1 gives 3 and -2.1 gives -2.
            // The value stays a float; the CeilToInt block gives an Int32 instead.
            result.Value = UnityEngine.Mathf.Ceil((float)(fIn.Value));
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

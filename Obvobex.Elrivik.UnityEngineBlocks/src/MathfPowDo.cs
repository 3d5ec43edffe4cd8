/*
 * Wraps Mathf.Pow as a logic block. In writes fIn raised to the power pIn to result, copies both
 * inputs to their outputs, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Pow", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Pow()\r\n\r\nInput parameters:\r\n - f (Single)\r\n - p (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - p (Single)\r\n - result (Single)\r\n")]
    public class MathfPowDo : LogicBlock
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
            // fIn is the base and pIn is the exponent. For example, fIn=2 and pIn=3 give 8, and
            // fIn=4 and pIn=0.5 give 2. A negative base with a fractional exponent gives NaN.
            result.Value = UnityEngine.Mathf.Pow((float)(fIn.Value), (float)(pIn.Value));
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

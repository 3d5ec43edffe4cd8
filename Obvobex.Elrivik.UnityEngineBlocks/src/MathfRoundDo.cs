/*
 * Wraps Mathf.Round as a logic block. In writes fIn rounded to the nearest whole number to result
 * as a float, copies fIn to fOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Round", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Round()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfRoundDo : LogicBlock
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
            // Halves round to the even neighbour. For example, 2.5 gives 2, 3.5 gives 4, and 2.6
            // gives 3.
            result.Value = UnityEngine.Mathf.Round((float)(fIn.Value));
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

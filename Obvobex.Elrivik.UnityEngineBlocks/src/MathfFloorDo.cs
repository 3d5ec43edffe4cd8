/*
 * Wraps Mathf.Floor as a logic block. In writes fIn rounded down to result as a float, copies fIn
 * to fOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Floor", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Floor()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfFloorDo : LogicBlock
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
            // Rounding goes toward negative infinity. For example, 2.9 gives 2 and -2.1 gives -3.
            // The value stays a float; the FloorToInt block gives an Int32 instead.
            result.Value = UnityEngine.Mathf.Floor((float)(fIn.Value));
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

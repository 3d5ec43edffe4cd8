/*
 * Wraps Mathf.FloorToInt as a logic block. In rounds fIn down to an Int32 in result, copies fIn to
 * fOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("FloorToInt", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.FloorToInt()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Int32)\r\n")]
    public class MathfFloorToIntDo : LogicBlock
    {
        public Variable fIn;

        public Variable fOut;

        /// <summary>
        /// This attribute declares result as an Int32 output named "result", even though the input
        /// is a float.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In( )
        {
            // Rounding goes toward negative infinity, not toward zero. For example, 2.9 gives 2
            // and -2.1 gives -3.
            result.Value = UnityEngine.Mathf.FloorToInt((float)(fIn.Value));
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

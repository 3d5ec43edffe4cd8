/*
 * Wraps Mathf.Acos as a logic block. In writes the arccosine of fIn to result, copies fIn to fOut,
 * and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Acos", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Acos()\r\n\r\nInput parameters:\r\n - f (Single)\r\n\r\nOutput parameters:\r\n - f (Single)\r\n - result (Single)\r\n")]
    public class MathfAcosDo : LogicBlock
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
            // The result is in radians, from 0 to π. For example, 0 gives about 1.5708, and an
            // input outside -1..1 gives NaN.
            result.Value = UnityEngine.Mathf.Acos((float)(fIn.Value));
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

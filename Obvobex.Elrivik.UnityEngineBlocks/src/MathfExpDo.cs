/*
 * Wraps Mathf.Exp as a logic block. In writes e raised to powerIn to result, copies powerIn to
 * powerOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Exp", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Exp()\r\n\r\nInput parameters:\r\n - power (Single)\r\n\r\nOutput parameters:\r\n - power (Single)\r\n - result (Single)\r\n")]
    public class MathfExpDo : LogicBlock
    {
        public Variable powerIn;

        public Variable powerOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In( )
        {
            // For example, 0 gives 1, 1 gives about 2.71828, and -1 gives about 0.36788. A large
            // power such as 100 goes past the float range and gives positive infinity.
            result.Value = UnityEngine.Mathf.Exp((float)(powerIn.Value));
            powerOut.Value = powerIn.Value;
            // The triggers fire only after result and powerOut are set.
            ActivateTrigger( );
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
